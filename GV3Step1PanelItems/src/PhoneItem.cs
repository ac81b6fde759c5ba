/*
 * Holds the phone and reporting options of one panel item as typed properties. Each property has a
 * Changed flag that its setter raises unless LoadingFromPIF is set, which separates edits made
 * after loading from values read in. Byte options with a fixed range build a PIFValidator on every
 * set. An out-of-range value is logged and, unless IgnoreLoadException is set, rejected with a
 * ValidationException before anything is stored. XPathGetter and XPathSetter map a lowercased
 * property name, plus an element index for the five 24-slot phone number arrays, onto these
 * properties as strings through the converter, while the constructor clears every flag and
 * allocates the arrays and Dispose drops them.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Utils;
using System.ComponentModel;
using System.Xml.XPath;
using BasePanel.Log;

namespace GV3Step1Panel.Items
{
  /// <summary>
  /// Inherits LoadingFromPIF, IgnoreLoadException, converter and disposed from BaseSubItem, and
  /// every setter and both XPath methods read them.
  /// </summary>
  public class PhoneItem : BaseSubItem
  {

    #region Fields

 
    /// <summary>
    /// Backing fields for the properties below. The bools start false, the enum starts as
    /// LocalPanel and the bytes start at 0 until a setter or XPathSetter writes them.
    /// </summary>
    private bool m_DTMFDialing;
    private bool m_TwoPhoneLines;
    private bool m_PhoneSupervisionMessages;
    private bool m_RPSLineMonitor;
    private bool m_RPSCallBack;
    private PhoneFormatsEnum m_PhoneFormat;
    private bool m_GroundStart;
    private bool m_BuzzOnPhoneFailure;
    private bool m_AlarmOnPhoneFailure;
    /// <summary>
    /// The byte fields from here down to m_AckWaitTimeInvisible are the ones whose setters run a
    /// range check, while m_PhoneFailOutput is written without one.
    /// </summary>
    private byte m_LineSniffDebounceTime;
    private byte m_AnswerArmed;
    private byte m_AnswerDisarmed;
    private byte m_BFSKACFailCode;
    private byte m_BFSKBatteryFailCode;
    private byte m_BFSKDuressCode;
    private byte m_AckWaitTimeInvisible;
    /// <summary>
    /// Each phone number is an array of 24 ints, one per slot. The constructor creates them, and
    /// XPathGetter and XPathSetter address them element by element through propertyIndex.
    /// </summary>
    private int[] m_PhoneNum1;
    private int[] m_PhoneNum2;
    private int[] m_PhoneNum3;
    private int[] m_PhoneNum4;
    private int[] m_RPSPhoneNum;
    private byte m_PhoneFailOutput;

    #endregion

    #region enums


    /// <summary>
    /// Backed by byte, so Baud300 through Unused take the values 0 to 3, and the Description texts
    /// repeat the member names.
    /// </summary>
    public enum ModemRateEnum : byte
    {
      [Description("Baud300")]
      Baud300,
      [Description("Baud1200")]
      Baud1200,
      [Description("Baud2400")]
      Baud2400,
      [Description("Unused")]
      Unused,
    }

    /// <summary>
    /// Also byte-backed with values 0 to 3, and LocalPanel is 0, so it is the PhoneFormat of a new
    /// item.
    /// </summary>
    public enum PhoneFormatsEnum : byte
    {
      [Description("LocalPanel")]
      LocalPanel,
      [Description("BFSK_or_ExtendedContactID")]
      BFSK_or_ExtendedContactID,
      [Description("ModemFormat")]
      ModemFormat,
      [Description("Unused1")]
      Unused1,
    }

    #endregion

    #region properties

    /// <summary>
    /// There is one flag per option from here to ChangedPhoneFailOutput. A setter raises it when
    /// LoadingFromPIF is false and the constructor clears it, but nothing else in this class clears
    /// it, so it stays true until a caller resets it.
    /// </summary>
    public bool ChangedDTMFDialing
    {
      get;
      set;
    }

    public bool ChangedTwoPhoneLines
    {
      get;
      set;
    }

    public bool ChangedPhoneSupervisionMessages
    {
      get;
      set;
    }

    public bool ChangedRPSLineMonitor
    {
      get;
      set;
    }

    public bool ChangedRPSCallBack
    {
      get;
      set;
    }

    public bool ChangedPhoneFormat
    {
      get;
      set;
    }

    public bool ChangedGroundStart
    {
      get;
      set;
    }

    public bool ChangedBuzzOnPhoneFailure
    {
      get;
      set;
    }

    public bool ChangedAlarmOnPhoneFailure
    {
      get;
      set;
    }

    public bool ChangedLineSniffDebounceTime
    {
      get;
      set;
    }

    public bool ChangedAnswerArmed
    {
      get;
      set;
    }

    public bool ChangedAnswerDisarmed
    {
      get;
      set;
    }

    public bool ChangedBFSKACFailCode
    {
      get;
      set;
    }

    public bool ChangedBFSKBatteryFailCode
    {
      get;
      set;
    }

    public bool ChangedBFSKDuressCode
    {
      get;
      set;
    }

    public bool ChangedAckWaitTimeInvisible
    {
      get;
      set;
    }

    public bool ChangedPhoneNum1
    {
      get;
      set;
    }

    public bool ChangedPhoneNum2
    {
      get;
      set;
    }

    public bool ChangedPhoneNum3
    {
      get;
      set;
    }

    public bool ChangedPhoneNum4
    {
      get;
      set;
    }

    public bool ChangedRPSPhoneNum
    {
      get;
      set;
    }

    public bool ChangedPhoneFailOutput
    {
      get;
      set;
    }


    /// <summary>
    /// Shared log instance taken from RPSLog.LogSingleton when the item is created, and every
    /// range-checked setter writes its Info message through it.
    /// </summary>
    private RPSLog m_RPSLog = RPSLog.LogSingleton;
    [Description("DTMF Dialing: ")]
    public bool DTMFDialing
    {
      get
      {
        return m_DTMFDialing;
      }
      set
      {
        // A value written while LoadingFromPIF is set is stored without marking the option
        // changed. Any other write marks it, even one that stores the value the field already had.
        if (!LoadingFromPIF)
        {
          ChangedDTMFDialing = true;
        }
        m_DTMFDialing = value;
      }
    }

    [Description("Two Phone Lines: ")]
    public bool TwoPhoneLines
    {
      get
      {
        return m_TwoPhoneLines;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedTwoPhoneLines = true;
        }
        m_TwoPhoneLines = value;
      }
    }

    [Description("Phone Supervision  Messages: ")]
    public bool PhoneSupervisionMessages
    {
      get
      {
        return m_PhoneSupervisionMessages;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneSupervisionMessages = true;
        }
        m_PhoneSupervisionMessages = value;
      }
    }

    [Description("RPS Line Monitor: ")]
    public bool RPSLineMonitor
    {
      get
      {
        return m_RPSLineMonitor;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedRPSLineMonitor = true;
        }
        m_RPSLineMonitor = value;
      }
    }

    [Description("RPS Call Back: ")]
    public bool RPSCallBack
    {
      get
      {
        return m_RPSCallBack;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedRPSCallBack = true;
        }
        m_RPSCallBack = value;
      }
    }

    [Description("Phone Format: ")]
    public PhoneFormatsEnum PhoneFormat
    {
      get
      {
        return m_PhoneFormat;
      }
      // The enum setter makes no check, so it stores whatever PhoneFormatsEnum value it is given,
      // including a cast byte outside 0 to 3.
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneFormat = true;
        }
        m_PhoneFormat = value;
      }
    }

    [Description("Ground Start: ")]
    public bool GroundStart
    {
      get
      {
        return m_GroundStart;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedGroundStart = true;
        }
        m_GroundStart = value;
      }
    }

    [Description("Buzz on Phone Failure: ")]
    public bool BuzzOnPhoneFailure
    {
      get
      {
        return m_BuzzOnPhoneFailure;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedBuzzOnPhoneFailure = true;
        }
        m_BuzzOnPhoneFailure = value;
      }
    }

    [Description("Alarm on Phone Failure: ")]
    public bool AlarmOnPhoneFailure
    {
      get
      {
        return m_AlarmOnPhoneFailure;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedAlarmOnPhoneFailure = true;
        }
        m_AlarmOnPhoneFailure = value;
      }
    }

    [Description("Line Sniff Debounce Time: ")]
    public byte LineSniffDebounceTime
    {
      get
      {
        return m_LineSniffDebounceTime;
      }
      set
      {
        // A new PIFValidator is built on every set, and the pattern string carries the allowed
        // range, which the messages below give as 0-240. By those messages, a byte of 241 to 255
        // fails.
        var validator = new PIFValidator();
        var isValid = validator.Validate("Rg{[0-240]}", value);
        if (!isValid)
        {
          // Reflection returns the setter's own method name, for example
          // set_LineSniffDebounceTime, and dropping the four-character prefix leaves
          // LineSniffDebounceTime for the message.
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          // The failure is logged whether or not it is then thrown, so a load that ignores range
          // errors still leaves one log line per rejected value.
          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", GetType().Name, propertyName, value.ToString()));
          // With IgnoreLoadException set, the out-of-range value falls through and is stored and
          // flagged like a valid one. Otherwise the throw leaves both the field and its Changed
          // flag untouched.
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedLineSniffDebounceTime = true;
        }
        m_LineSniffDebounceTime = value;
      }
    }

    [Description("Answer Armed: ")]
    public byte AnswerArmed
    {
      get
      {
        return m_AnswerArmed;
      }
      set
      {
        var validator = new PIFValidator();
        // Same steps as LineSniffDebounceTime with a 0-15 range, so 15 passes while 16 is logged
        // and, unless IgnoreLoadException is set, thrown. AnswerDisarmed below repeats this check.
        var isValid = validator.Validate("Rg{[0-15]}", value);
        if (!isValid)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, propertyName, value.ToString()));
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedAnswerArmed = true;
        }
        m_AnswerArmed = value;
      }
    }

    [Description("Answer Disarmed: ")]
    public byte AnswerDisarmed
    {
      get
      {
        return m_AnswerDisarmed;
      }
      set
      {
        var validator = new PIFValidator();
        var isValid = validator.Validate("Rg{[0-15]}", value);
        if (!isValid)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, propertyName, value.ToString()));
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedAnswerDisarmed = true;
        }
        m_AnswerDisarmed = value;
      }
    }

    [Description("BFSK AC Fail Code G and GV2 only: ")]
    public byte BFSKACFailCode
    {
      get
      {
        return m_BFSKACFailCode;
      }
      set
      {
        var validator = new PIFValidator();
        // The log message writes the range 0-15 in hex (0-F); the validator reads decimal bounds.
        var isValid = validator.Validate("Rg{[0-15]}", value);
        if (!isValid)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-F.", GetType().Name, propertyName, value.ToString()));
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-F.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedBFSKACFailCode = true;
        }
        m_BFSKACFailCode = value;
      }
    }

    [Description("BFSK Battery Fail Code G and GV2 only: ")]
    public byte BFSKBatteryFailCode
    {
      get
      {
        return m_BFSKBatteryFailCode;
      }
      set
      {
        var validator = new PIFValidator();
        // Shares the 0-15 check and the 0-F message of BFSKACFailCode, and BFSKDuressCode below
        // does the same.
        var isValid = validator.Validate("Rg{[0-15]}", value);
        if (!isValid)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-F.", GetType().Name, propertyName, value.ToString()));
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-F.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedBFSKBatteryFailCode = true;
        }
        m_BFSKBatteryFailCode = value;
      }
    }

    [Description("BFSK Duress Code G and GV2 only: ")]
    public byte BFSKDuressCode
    {
      get
      {
        return m_BFSKDuressCode;
      }
      set
      {
        var validator = new PIFValidator();
        var isValid = validator.Validate("Rg{[0-15]}", value);
        if (!isValid)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-F.", GetType().Name, propertyName, value.ToString()));
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-F.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedBFSKDuressCode = true;
        }
        m_BFSKDuressCode = value;
      }
    }

    [Description("ack wait time invisible: ")]
    public byte AckWaitTimeInvisible
    {
      get
      {
        return m_AckWaitTimeInvisible;
      }
      set
      {
        var validator = new PIFValidator();
        // Uses the same 0-240 range and the same log-then-throw order as LineSniffDebounceTime.
        var isValid = validator.Validate("Rg{[0-240]}", value);
        if (!isValid)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", GetType().Name, propertyName, value.ToString()));
          if (!IgnoreLoadException)
          {
            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", GetType().Name, propertyName, value.ToString()));
          }
        }
        if (!LoadingFromPIF)
        {
          ChangedAckWaitTimeInvisible = true;
        }
        m_AckWaitTimeInvisible = value;
      }
    }

    [Description("Phone  1: ")]
    public int[] PhoneNum1
    {
      get
      {
        // Returns the stored array itself, so a caller that writes one of its elements changes the
        // item without calling this setter or raising ChangedPhoneNum1.
        return m_PhoneNum1;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneNum1 = true;
        }
        // Replaces the whole array reference with no length or null check, and XPathGetter and
        // XPathSetter then index whatever array is stored here. PhoneNum2 to PhoneNum4 and
        // RPSPhoneNum behave the same way.
        m_PhoneNum1 = value;
      }
    }

    [Description("Phone  2: ")]
    public int[] PhoneNum2
    {
      get
      {
        return m_PhoneNum2;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneNum2 = true;
        }
        m_PhoneNum2 = value;
      }
    }

    [Description("Phone  3: ")]
    public int[] PhoneNum3
    {
      get
      {
        return m_PhoneNum3;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneNum3 = true;
        }
        m_PhoneNum3 = value;
      }
    }

    [Description("Phone  4: ")]
    public int[] PhoneNum4
    {
      get
      {
        return m_PhoneNum4;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneNum4 = true;
        }
        m_PhoneNum4 = value;
      }
    }

    [Description("RPS Phone : ")]
    public int[] RPSPhoneNum
    {
      get
      {
        return m_RPSPhoneNum;
      }
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedRPSPhoneNum = true;
        }
        m_RPSPhoneNum = value;
      }
    }

    [Description("Phone Fail Output: ")]
    public byte PhoneFailOutput
    {
      get
      {
        return m_PhoneFailOutput;
      }
      // Unlike the other byte options, this setter stores any value from 0 to 255 without a range
      // check.
      set
      {
        if (!LoadingFromPIF)
        {
          ChangedPhoneFailOutput = true;
        }
        m_PhoneFailOutput = value;
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Starts a new item with every Changed flag false and all five phone arrays allocated, so
    /// XPathGetter and XPathSetter can index slots 0 to 23 right away.
    /// </summary>
    public PhoneItem()
    {

      ChangedDTMFDialing = false;
      ChangedTwoPhoneLines = false;
      ChangedPhoneSupervisionMessages = false;
      ChangedRPSLineMonitor = false;
      ChangedRPSCallBack = false;
      ChangedPhoneFormat = false;
      ChangedGroundStart = false;
      ChangedBuzzOnPhoneFailure = false;
      ChangedAlarmOnPhoneFailure = false;
      ChangedLineSniffDebounceTime = false;
      ChangedAnswerArmed = false;
      ChangedAnswerDisarmed = false;
      ChangedBFSKACFailCode = false;
      ChangedBFSKBatteryFailCode = false;
      ChangedBFSKDuressCode = false;
      ChangedAckWaitTimeInvisible = false;
      ChangedPhoneNum1 = false;
      ChangedPhoneNum2 = false;
      ChangedPhoneNum3 = false;
      ChangedPhoneNum4 = false;
      ChangedRPSPhoneNum = false;
      ChangedPhoneFailOutput = false;

      // These set the fields directly, so ChangedPhoneNum1 to ChangedRPSPhoneNum stay cleared on a
      // new item.
      m_PhoneNum1 = new int[24];
      m_PhoneNum2 = new int[24];
      m_PhoneNum3 = new int[24];
      m_PhoneNum4 = new int[24];
      m_RPSPhoneNum = new int[24];
    }
    #endregion

    #region Utility methods



    /// <summary>
    /// Reads one option as a string. The property name is lowercased first, so matching ignores
    /// case, and propertyIndex picks the element for the five phone arrays but is ignored for every
    /// other option.
    /// </summary>
    public virtual string XPathGetter(string propertyName, int propertyIndex)
    {
      // An unknown name matches no case and returns this empty string instead of throwing.
      string returnValue = string.Empty;
      // ToLower throws NullReferenceException on a null name, both here and in XPathSetter.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "dtmfdialing":
          returnValue = converter.ToString(DTMFDialing);
          break;
        case "twophonelines":
          returnValue = converter.ToString(TwoPhoneLines);
          break;
        case "phonesupervisionmessages":
          returnValue = converter.ToString(PhoneSupervisionMessages);
          break;
        case "rpslinemonitor":
          returnValue = converter.ToString(RPSLineMonitor);
          break;
        case "rpscallback":
          returnValue = converter.ToString(RPSCallBack);
          break;
        case "phoneformat":
          returnValue = converter.ToString(PhoneFormat);
          break;
        case "groundstart":
          returnValue = converter.ToString(GroundStart);
          break;
        case "buzzonphonefailure":
          returnValue = converter.ToString(BuzzOnPhoneFailure);
          break;
        case "alarmonphonefailure":
          returnValue = converter.ToString(AlarmOnPhoneFailure);
          break;
        case "linesniffdebouncetime":
          returnValue = converter.ToString(LineSniffDebounceTime);
          break;
        case "answerarmed":
          returnValue = converter.ToString(AnswerArmed);
          break;
        case "answerdisarmed":
          returnValue = converter.ToString(AnswerDisarmed);
          break;
        case "bfskacfailcode":
          returnValue = converter.ToString(BFSKACFailCode);
          break;
        case "bfskbatteryfailcode":
          returnValue = converter.ToString(BFSKBatteryFailCode);
          break;
        case "bfskduresscode":
          returnValue = converter.ToString(BFSKDuressCode);
          break;
        case "ackwaittimeinvisible":
          returnValue = converter.ToString(AckWaitTimeInvisible);
          break;
        // For a constructor-made array, propertyIndex must lie between 0 and 23, and any other
        // index throws IndexOutOfRangeException. After Dispose the array is null, so these five
        // cases throw NullReferenceException.
        case "phonenum1":
          returnValue = converter.ToString(PhoneNum1[propertyIndex]);
          break;
        case "phonenum2":
          returnValue = converter.ToString(PhoneNum2[propertyIndex]);
          break;
        case "phonenum3":
          returnValue = converter.ToString(PhoneNum3[propertyIndex]);
          break;
        case "phonenum4":
          returnValue = converter.ToString(PhoneNum4[propertyIndex]);
          break;
        case "rpsphonenum":
          returnValue = converter.ToString(RPSPhoneNum[propertyIndex]);
          break;
        case "phonefailoutput":
          returnValue = converter.ToString(PhoneFailOutput);
          break;
      }
      return returnValue;
    }


    /// <summary>
    /// Writes one option from a string, matching the name the same way as XPathGetter, and an
    /// unknown name falls through the switch with no effect.
    /// </summary>
    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "dtmfdialing":
          // The current value is passed to converter.FromString together with the text, and the
          // result is cast to the property's type. Assigning through the property runs its setter,
          // so the Changed flag follows LoadingFromPIF as usual.
          DTMFDialing = (bool)converter.FromString(value, DTMFDialing);
          break;
        case "twophonelines":
          TwoPhoneLines = (bool)converter.FromString(value, TwoPhoneLines);
          break;
        case "phonesupervisionmessages":
          PhoneSupervisionMessages = (bool)converter.FromString(value, PhoneSupervisionMessages);
          break;
        case "rpslinemonitor":
          RPSLineMonitor = (bool)converter.FromString(value, RPSLineMonitor);
          break;
        case "rpscallback":
          RPSCallBack = (bool)converter.FromString(value, RPSCallBack);
          break;
        case "phoneformat":
          PhoneFormat = (PhoneFormatsEnum)converter.FromString(value, PhoneFormat);
          break;
        case "groundstart":
          GroundStart = (bool)converter.FromString(value, GroundStart);
          break;
        case "buzzonphonefailure":
          BuzzOnPhoneFailure = (bool)converter.FromString(value, BuzzOnPhoneFailure);
          break;
        case "alarmonphonefailure":
          AlarmOnPhoneFailure = (bool)converter.FromString(value, AlarmOnPhoneFailure);
          break;
        case "linesniffdebouncetime":
          // Going through the setter applies the 0-240 range check, so an out-of-range string
          // throws ValidationException from this method unless IgnoreLoadException is set. The
          // range-checked bytes that follow work the same way.
          LineSniffDebounceTime = (byte)converter.FromString(value, LineSniffDebounceTime);
          break;
        case "answerarmed":
          AnswerArmed = (byte)converter.FromString(value, AnswerArmed);
          break;
        case "answerdisarmed":
          AnswerDisarmed = (byte)converter.FromString(value, AnswerDisarmed);
          break;
        case "bfskacfailcode":
          BFSKACFailCode = (byte)converter.FromString(value, BFSKACFailCode);
          break;
        case "bfskbatteryfailcode":
          BFSKBatteryFailCode = (byte)converter.FromString(value, BFSKBatteryFailCode);
          break;
        case "bfskduresscode":
          BFSKDuressCode = (byte)converter.FromString(value, BFSKDuressCode);
          break;
        case "ackwaittimeinvisible":
          AckWaitTimeInvisible = (byte)converter.FromString(value, AckWaitTimeInvisible);
          break;
        case "phonenum1":
          // Only one element of the existing array is written here, and the PhoneNum1 setter is
          // never called, so ChangedPhoneNum1 is raised here instead, unless LoadingFromPIF is set.
          PhoneNum1[propertyIndex] = (int)converter.FromString(value, PhoneNum1[propertyIndex]);
          if (!LoadingFromPIF) ChangedPhoneNum1 = true;
          break;
        case "phonenum2":
          // As with PhoneNum1, only the element at propertyIndex is replaced, and the flag is
          // raised by hand because no setter runs.
          PhoneNum2[propertyIndex] = (int)converter.FromString(value, PhoneNum2[propertyIndex]);
          if (!LoadingFromPIF) ChangedPhoneNum2 = true;
          break;
        case "phonenum3":
          PhoneNum3[propertyIndex] = (int)converter.FromString(value, PhoneNum3[propertyIndex]);
          if (!LoadingFromPIF) ChangedPhoneNum3 = true;
          break;
        case "phonenum4":
          PhoneNum4[propertyIndex] = (int)converter.FromString(value, PhoneNum4[propertyIndex]);
          if (!LoadingFromPIF) ChangedPhoneNum4 = true;
          break;
        case "rpsphonenum":
          RPSPhoneNum[propertyIndex] = (int)converter.FromString(value, RPSPhoneNum[propertyIndex]);
          if (!LoadingFromPIF) ChangedRPSPhoneNum = true;
          break;
        // PhoneFailOutput also goes through its setter, but that setter accepts any byte without a
        // range check.
        case "phonefailoutput":
          PhoneFailOutput = (byte)converter.FromString(value, PhoneFailOutput);
          break;
      }
    }

    #endregion
    #region IDisposable members

    /// <summary>
    /// While disposed is false, drops the five phone arrays so that any later phone number access
    /// through the XPath methods throws NullReferenceException.
    /// </summary>
    public override void Dispose(bool disposing)
    {
      if (!disposed)
      {
        m_PhoneNum1 = null;
        m_PhoneNum2 = null;
        m_PhoneNum3 = null;
        m_PhoneNum4 = null;
        m_RPSPhoneNum = null;
      }
      // base.Dispose is called on every call, including ones made after disposed is set, so the
      // base class decides how repeated calls end.
      base.Dispose(disposing);
    }

    #endregion
  }
}
