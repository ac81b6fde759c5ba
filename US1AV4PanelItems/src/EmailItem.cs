/*
 * Holds mail server settings for a panel sub-item: server name, port, username, password and a
 * security option byte. Each setter validates its input: strings against fixed length caps (256,
 * 256, 50) and numbers against PIFValidator range patterns. A failure is logged and throws
 * ValidationException unless IgnoreLoadException is set. After validation a setter raises its
 * Changed flag unless LoadingFromPIF is true, then stores the value. XPathGetter and XPathSetter
 * map lowercase property names to these properties as strings. XPathSetter goes through the same
 * setters, so name-based writes are checked and tracked alike.
 */
using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Utils;
using System.ComponentModel.DataAnnotations;
using RPSDatabase.BLL;
using US1AV4Panel.Items;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
  public class EmailItem : BaseSubItem
  {
    private string m_MailServerName;
    private int m_MailServerPortNumber;
    private string m_Username;
    private string m_Password;
    private byte m_SecurityOptions;

    /// <summary>
    /// Each flag pairs with one property and is raised by its setter when a value is stored while
    /// LoadingFromPIF is false. Nothing in this class lowers them after construction.
    /// </summary>
    public bool ChangedMailServerName { get; set; }
    public bool ChangedMailServerPortNumber { get; set; }
    public bool ChangedUsername { get; set; }
    public bool ChangedPassword { get; set; }
    public bool ChangedSecurityOptions { get; set; }

    private RPSLog m_RPSLog = RPSLog.LogSingleton;

    public EmailItem()
    {
      ChangedMailServerName = false;
      ChangedMailServerPortNumber = false;
      ChangedUsername = false;
      ChangedPassword = false;
      ChangedSecurityOptions = false;
    }

    [Description("Mail Server Name: ")]
    public string MailServerName
    {
      get { return m_MailServerName; }
      set
      {
        // Only non-blank strings are measured: a 257-character name fails, while null, empty or
        // all-whitespace input of any length passes.
        if (!String.IsNullOrWhiteSpace(value) && value.Length > 256)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

            // The message names the property, for example EmailItem.MailServerName, but not the
            // rejected value.
            m_RPSLog.Info(
              "Input length exception. " + this.GetType().Name + "." + propertyName + " length must not exceed 256 characters : ");
          if (!IgnoreLoadException)
              throw new ValidationException("Input length exception. " + this.GetType().Name + "." + propertyName +
                                            " length must not exceed 256 characters : ");
        }
        if (!LoadingFromPIF)
          ChangedMailServerName = true;
        m_MailServerName = value;
      }
    }

    [Description("Mail Server Port Number: ")]
    public int MailServerPortNumber
    {
      get { return m_MailServerPortNumber; }
      set
      {
        // Values the validator rejects against Rg{[1-65535]} are reported with the attempted value
        // and the span 1-65535. The field's default of 0 is never checked, because validation runs
        // only on assignment.
        if (!new PIFValidator().Validate("Rg{[1-65535]}", value))
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          // The name checks are nested here rather than combined, with the same effect:
          // set_MailServerPortNumber becomes MailServerPortNumber.
          if (!String.IsNullOrWhiteSpace(propertyName))
          {
            if (propertyName.StartsWith("set_"))
            {
              propertyName = propertyName.Substring(4);
            }
          }
            m_RPSLog.Info("Range exception. Setting " + this.GetType().Name + "." + propertyName + " to " + value.ToString() +
                          ": Valid range from 1-65535.");
          // When IgnoreLoadException is true, the rejected port is logged and still stored.
          if (!IgnoreLoadException)
              throw new ValidationException("Range exception. Setting " + this.GetType().Name + "." + propertyName + " to " +
                                            value.ToString() + ": Valid range from 1-65535.");
        }
        if (!LoadingFromPIF)
          ChangedMailServerPortNumber = true;
        m_MailServerPortNumber = value;
      }
    }

    [Description("Username: ")]
    public string Username
    {
      get { return m_Username; }
      set
      {
        if (!String.IsNullOrWhiteSpace(value) && value.Length > 256)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

            m_RPSLog.Info(
              "Input length exception. " + this.GetType().Name + "." + propertyName + " length must not exceed 256 characters : ");
          if (!IgnoreLoadException)
              throw new ValidationException("Input length exception. " + this.GetType().Name + "." + propertyName +
                                            " length must not exceed 256 characters : ");
        }
        if (!LoadingFromPIF)
          ChangedUsername = true;
        m_Username = value;
      }
    }

    [Description("Password: ")]
    public string Password
    {
      get { return m_Password; }
      set
      {
        // Password has the tightest cap, 50 characters. Its log and exception text carry only the
        // property name, never the password itself.
        if (!String.IsNullOrWhiteSpace(value) && value.Length > 50)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(
            "Input length exception. " + this.GetType().Name + "." + propertyName + " length must not exceed 50 characters : ");
            if (!IgnoreLoadException)
                throw new ValidationException("Input length exception. " + this.GetType().Name + "." + propertyName +
                                              " length must not exceed 50 characters : ");
        }
        if (!LoadingFromPIF)
          ChangedPassword = true;
        m_Password = value;
      }
    }

    [Description("Security Options: ")]
    public byte SecurityOptions
    {
      get { return m_SecurityOptions; }
      set
      {
        // Being a byte, the value is already within 0-255 before this check, so only the upper
        // side of the stated 0-2 span can be exceeded.
        if (!new PIFValidator().Validate("Rg{[0-2]}", value))
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!String.IsNullOrWhiteSpace(propertyName))
          {
            if (propertyName.StartsWith("set_"))
            {
              propertyName = propertyName.Substring(4);
            }
          }
            m_RPSLog.Info("Range exception. Setting " + this.GetType().Name + "." + propertyName + " to " + value.ToString() +
                          ": Valid range from 0-2.");
          if (!IgnoreLoadException)
              throw new ValidationException("Range exception. Setting " + this.GetType().Name + "." + propertyName + " to " +
                                            value.ToString() + ": Valid range from 0-2.");
        }
        if (!LoadingFromPIF)
          ChangedSecurityOptions = true;
        m_SecurityOptions = value;
      }
    }

    public virtual string XPathGetter(string propertyName, int propertyIndex)
    {
      string result = string.Empty;
      // Matching is case-insensitive after lowercasing. Numeric properties are handed to
      // converter.ToString like the strings are, and an unrecognized name yields an empty string
      // rather than an error.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "mailservername":
          result = converter.ToString(MailServerName);
          break;
        case "mailserverportnumber":
          result = converter.ToString(MailServerPortNumber);
          break;
        case "username":
          result = converter.ToString(Username);
          break;
        case "password":
          result = converter.ToString(Password);
          break;
        case "securityoptions":
          result = converter.ToString(SecurityOptions);
          break;
      }
      return result;
    }

    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
      // Each case passes the current value alongside the text to converter.FromString and casts
      // the result to the property's type before assigning. For the numeric properties the
      // unboxing cast needs a boxed int or byte exactly.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "mailservername":
          MailServerName = (string)converter.FromString(value, MailServerName);
          break;
        case "mailserverportnumber":
          // Going through the setter means an out-of-range port throws ValidationException here
          // unless IgnoreLoadException is set. A successful write raises
          // ChangedMailServerPortNumber outside loading.
          MailServerPortNumber = (int)converter.FromString(value, MailServerPortNumber);
          break;
        case "username":
          Username = (string)converter.FromString(value, Username);
          break;
        case "password":
          Password = (string)converter.FromString(value, Password);
          break;
        case "securityoptions":
          SecurityOptions = (byte)converter.FromString(value, SecurityOptions);
          break;
      }
    }
  }
}
