/*
 * Holds a panel's cellular GPRS settings as eleven typed properties. Each property has a private
 * backing field and a Changed flag that records edits made outside loading. The string setters cap
 * the length of non-blank values: a value that is too long is logged, and then a
 * ValidationException is thrown unless the inherited IgnoreLoadException flag is set. XPathGetter
 * and XPathSetter look up a property by a name that ignores case and convert values to and from
 * text through the inherited converter. Writes made that way pass through the same setters, so
 * they get the same checks and tracking. A load should run with LoadingFromPIF set, or every
 * loaded value is marked as changed.
 */
using BasePanel;
using System;
using BasePanel.Log;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
  public class CellularGprsParametersItem : BaseSubItem
  {
    /// <summary>
    /// Holds a reference to the shared RPSLog.LogSingleton instance; the string setters write an
    /// Info entry to it whenever they reject an over-long value.
    /// </summary>
    private RPSLog m_RPSLog = RPSLog.LogSingleton;

    /// <summary>
    /// Starts every Changed flag at false, so a fresh item reports no edits until a property is
    /// assigned while LoadingFromPIF is false.
    /// </summary>
    public CellularGprsParametersItem() 
    {
       this.ChangedSIMPin= false;
       this.ChangedReservedForSecondNetworkPassword= false;
       this.ChangedReservedForMultiNetworkBackupSettings= false;
       this.ChangedReservedForReportingDelayForSignalJamming= false;
       this.ChangedReservedForJammingDetectionThreshold= false;
       this.ChangedReservedForSIMPUK= false;
       this.ChangedPrimaryNetworkAccessPointName= false;
       this.ChangedPrimaryNetworkUsername= false;
       this.ChangedPrimaryNetworkPassword= false;
       this.ChangedReservedForSecondNetworkAccessPointName= false;
       this.ChangedReservedForSecondNetworkUsername= false;
    }

    private string m_SIMPin;
    [Description("SIM pin: ")]
    public string SIMPin
    {
      get
      {
        return m_SIMPin;
      }
      // Limit is 10 characters. Null, empty or whitespace-only values skip the length check, so a
      // string of 20 spaces is accepted, while "12345678901" (11 characters) fails.
      set
      {
        string valueToTest = value;
        // The nested if has no braces, so the length test and its block run only when the value is
        // not blank.
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 10)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          // Inside a property setter the reflected method name is the accessor name, e.g.
          // "set_SIMPin"; dropping the four-character prefix leaves "SIMPin" for the message.
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          // The entry is logged before the throw decision, so an over-long value is recorded even
          // when the exception is suppressed.
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 10));
          // When IgnoreLoadException is true no exception is raised and execution falls through,
          // so the over-long value is still flagged and stored. When it is false, the throw leaves
          // both the field and ChangedSIMPin untouched.
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 10));
        }
        // Only assignments made while LoadingFromPIF is false mark the property changed. Assigning
        // the same value again still sets the flag, and nothing in this setter clears it.
        if(!this.LoadingFromPIF)
          this.ChangedSIMPin = true;
        // Stores the value exactly as given, so leading or trailing spaces are kept.
        m_SIMPin = value;
      }
    }

    /// <summary>
    /// Has a public setter, so code outside the class can reset it to false after the edits are
    /// handled.
    /// </summary>
    public bool ChangedSIMPin { get; set; }
    private string m_ReservedForSecondNetworkPassword;
    [Description("Reserved for: Second Network Password: ")]
    public string ReservedForSecondNetworkPassword
    {
      get
      {
        return m_ReservedForSecondNetworkPassword;
      }
      // Same validation as SIMPin, but the limit is 31 characters: a 32-character password is
      // rejected and a 31-character one passes.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 31)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
        }
        if(!this.LoadingFromPIF)
          this.ChangedReservedForSecondNetworkPassword = true;
        m_ReservedForSecondNetworkPassword = value;
      }
    }

    public bool ChangedReservedForSecondNetworkPassword { get; set; }
    private byte m_ReservedForMultiNetworkBackupSettings;
    [Description("Reserved for: Multi-network backup settings: ")]
    public byte ReservedForMultiNetworkBackupSettings
    {
      get
      {
        return m_ReservedForMultiNetworkBackupSettings;
      }
      // Has no validation: the byte type itself bounds the value to 0–255, and the setter only
      // tracks the change.
      set
      {
        if(!this.LoadingFromPIF)
          this.ChangedReservedForMultiNetworkBackupSettings = true;
        m_ReservedForMultiNetworkBackupSettings = value;
      }
    }

    public bool ChangedReservedForMultiNetworkBackupSettings { get; set; }
    private int m_ReservedForReportingDelayForSignalJamming;
    [Description("Reserved for: reporting delay for signal jamming: ")]
    public int ReservedForReportingDelayForSignalJamming
    {
      get
      {
        return m_ReservedForReportingDelayForSignalJamming;
      }
      // Any int is accepted, including negative values; there is no range check, only change
      // tracking.
      set
      {
        if(!this.LoadingFromPIF)
          this.ChangedReservedForReportingDelayForSignalJamming = true;
        m_ReservedForReportingDelayForSignalJamming = value;
      }
    }

    public bool ChangedReservedForReportingDelayForSignalJamming { get; set; }
    private int m_ReservedForJammingDetectionThreshold;
    [Description("Reserved for: Jamming detection threshold: ")]
    public int ReservedForJammingDetectionThreshold
    {
      get
      {
        return m_ReservedForJammingDetectionThreshold;
      }
      // Like the reporting delay, this accepts any int and records the change only when not
      // loading.
      set
      {
        if(!this.LoadingFromPIF)
          this.ChangedReservedForJammingDetectionThreshold = true;
        m_ReservedForJammingDetectionThreshold = value;
      }
    }

    public bool ChangedReservedForJammingDetectionThreshold { get; set; }
    private string m_ReservedForSIMPUK;
    [Description("Reserved for SIM PUK: ")]
    public string ReservedForSIMPUK
    {
      get
      {
        return m_ReservedForSIMPUK;
      }
      // Same 10-character limit as SIMPin; a blank value of any length passes.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 10)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 10));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 10));
        }
        if(!this.LoadingFromPIF)
          this.ChangedReservedForSIMPUK = true;
        m_ReservedForSIMPUK = value;
      }
    }

    public bool ChangedReservedForSIMPUK { get; set; }
    private string m_PrimaryNetworkAccessPointName;
    [Description("Primary Network Access Point Name: ")]
    public string PrimaryNetworkAccessPointName
    {
      get
      {
        return m_PrimaryNetworkAccessPointName;
      }
      // The limit here is 100 characters, the largest in this class, shared only with the second
      // network access point name.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 100)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          // Example message: "Input length exception.
          // CellularGprsParametersItem.PrimaryNetworkAccessPointName length must not exceed 100
          // characters : ". GetType() gives the runtime type, so a derived class's name would
          // appear instead.
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 100));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 100));
        }
        if(!this.LoadingFromPIF)
          this.ChangedPrimaryNetworkAccessPointName = true;
        m_PrimaryNetworkAccessPointName = value;
      }
    }
    
    public bool ChangedPrimaryNetworkAccessPointName { get; set; }
    private string m_PrimaryNetworkUsername;
    [Description("Primary Network Username: ")]
    public string PrimaryNetworkUsername
    {
      get
      {
        return m_PrimaryNetworkUsername;
      }
      // The limit is 31 characters; a 40-character username throws unless IgnoreLoadException is
      // set, in which case it is stored in full.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 31)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
        }
        if(!this.LoadingFromPIF)
          this.ChangedPrimaryNetworkUsername = true;
        m_PrimaryNetworkUsername = value;
      }
    }

    public bool ChangedPrimaryNetworkUsername { get; set; }
    private string m_PrimaryNetworkPassword;
    [Description("Primary Network Password: ")]
    public string PrimaryNetworkPassword
    {
      get
      {
        return m_PrimaryNetworkPassword;
      }
      // The limit is 31 characters, matching the username and the second network password.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 31)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
        }
        if(!this.LoadingFromPIF)
          this.ChangedPrimaryNetworkPassword = true;
        m_PrimaryNetworkPassword = value;
      }
    }

    public bool ChangedPrimaryNetworkPassword { get; set; }
    private string m_ReservedForSecondNetworkAccessPointName;
    [Description("Reserved for: Second Network Access Point Name: ")]
    public string ReservedForSecondNetworkAccessPointName
    {
      get
      {
        return m_ReservedForSecondNetworkAccessPointName;
      }
      // The limit is 100 characters, mirroring the primary access point name.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 100)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 100));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 100));
        }
        if(!this.LoadingFromPIF)
          this.ChangedReservedForSecondNetworkAccessPointName = true;
        m_ReservedForSecondNetworkAccessPointName = value;
      }
    }

    public bool ChangedReservedForSecondNetworkAccessPointName { get; set; }
    private string m_ReservedForSecondNetworkUsername;
    [Description("Reserved for: Second Network Username: ")]
    public string ReservedForSecondNetworkUsername
    {
      get
      {
        return m_ReservedForSecondNetworkUsername;
      }
      // The limit is 31 characters; as with every string setter here, the throw comes before the
      // flag and field updates, so a rejected value leaves the old state intact.
      set
      {
        string valueToTest = value;
        if (!string.IsNullOrWhiteSpace(valueToTest))
        if (valueToTest.Length > 31)
        {
          //Create the exception message and throw an exception, if applicable.
          string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if(!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
            name = name.Substring(4);
          m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
          if (!this.IgnoreLoadException)
          throw new ValidationException(
          string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, name, 31));
        }
        if(!this.LoadingFromPIF)
          this.ChangedReservedForSecondNetworkUsername = true;
        m_ReservedForSecondNetworkUsername = value;
      }
    }

    public bool ChangedReservedForSecondNetworkUsername { get; set; }

    /// <summary>
    /// Lowercases the name so matching ignores case, e.g. "SIMPin" and "SIMPIN" both reach the
    /// first case. A null name throws at ToLower.
    /// </summary>
    public virtual string XPathGetter(string propertyName, int propertyIndex)
    {
      // Starting from String.Empty makes a name that matches no case return an empty string.
      string value = System.String.Empty;
      //Change the name to lower case.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "simpin":
          // String properties are handed to converter.ToString exactly as stored, which may be
          // null if never assigned; what comes back for null depends on the converter.
          value = converter.ToString(this.SIMPin);
        break;
        case "reservedforsecondnetworkpassword":
          value = converter.ToString(this.ReservedForSecondNetworkPassword);
        break;
        case "reservedformultinetworkbackupsettings":
          value = converter.ToString(this.ReservedForMultiNetworkBackupSettings);
        break;
        case "reservedforreportingdelayforsignaljamming":
          value = converter.ToString(this.ReservedForReportingDelayForSignalJamming);
        break;
        case "reservedforjammingdetectionthreshold":
          value = converter.ToString(this.ReservedForJammingDetectionThreshold);
        break;
        case "reservedforsimpuk":
          value = converter.ToString(this.ReservedForSIMPUK);
        break;
        case "primarynetworkaccesspointname":
          value = converter.ToString(this.PrimaryNetworkAccessPointName);
        break;
        case "primarynetworkusername":
          value = converter.ToString(this.PrimaryNetworkUsername);
        break;
        case "primarynetworkpassword":
          value = converter.ToString(this.PrimaryNetworkPassword);
        break;
        case "reservedforsecondnetworkaccesspointname":
          value = converter.ToString(this.ReservedForSecondNetworkAccessPointName);
        break;
        case "reservedforsecondnetworkusername":
          value = converter.ToString(this.ReservedForSecondNetworkUsername);
        break;
      }
      return value;
    }
    /// <summary>
    /// Converts the text with converter.FromString, passing the current value as the second
    /// argument, then assigns through the public property. Length validation, logging and Changed
    /// tracking therefore all apply, and a name that matches no case changes nothing.
    /// </summary>
    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
      //Change the name to lower case.
      propertyName = propertyName.ToLower();
            switch (propertyName)
      {
        case "simpin":
          this.SIMPin = (string)converter.FromString(value, this.SIMPin);
        break;
        case "reservedforsecondnetworkpassword":
          this.ReservedForSecondNetworkPassword = (string)converter.FromString(value, this.ReservedForSecondNetworkPassword);
        break;
        case "reservedformultinetworkbackupsettings":
          // Unboxing to byte requires the returned object to be exactly a boxed byte; a boxed int
          // would throw InvalidCastException even for a value like 5.
          this.ReservedForMultiNetworkBackupSettings = (byte)converter.FromString(value, this.ReservedForMultiNetworkBackupSettings);
        break;
        case "reservedforreportingdelayforsignaljamming":
          // Because the assignment goes through the setter, while LoadingFromPIF is true the value
          // is stored without setting ChangedReservedForReportingDelayForSignalJamming.
          this.ReservedForReportingDelayForSignalJamming = (int)converter.FromString(value, this.ReservedForReportingDelayForSignalJamming);
        break;
        case "reservedforjammingdetectionthreshold":
          this.ReservedForJammingDetectionThreshold = (int)converter.FromString(value, this.ReservedForJammingDetectionThreshold);
        break;
        case "reservedforsimpuk":
          this.ReservedForSIMPUK = (string)converter.FromString(value, this.ReservedForSIMPUK);
        break;
        case "primarynetworkaccesspointname":
          // Text longer than 100 characters makes the setter throw ValidationException here unless
          // IgnoreLoadException is set, leaving the old value in place.
          this.PrimaryNetworkAccessPointName = (string)converter.FromString(value, this.PrimaryNetworkAccessPointName);
        break;
        case "primarynetworkusername":
          this.PrimaryNetworkUsername = (string)converter.FromString(value, this.PrimaryNetworkUsername);
        break;
        case "primarynetworkpassword":
          this.PrimaryNetworkPassword = (string)converter.FromString(value, this.PrimaryNetworkPassword);
        break;
        case "reservedforsecondnetworkaccesspointname":
          this.ReservedForSecondNetworkAccessPointName = (string)converter.FromString(value, this.ReservedForSecondNetworkAccessPointName);
        break;
        case "reservedforsecondnetworkusername":
          this.ReservedForSecondNetworkUsername = (string)converter.FromString(value, this.ReservedForSecondNetworkUsername);
        break;
      }
    }
  }
}
