/*
 * Holds two door name strings for a panel sub-item, one per language, and caps each at 32
 * characters. It exposes both by lowercase property name for string-based reading and writing.
 * Each setter checks the length, then logs an over-long value and throws ValidationException
 * unless IgnoreLoadException is set. It then raises its Changed flag unless LoadingFromPIF is
 * true, and stores the value. XPathSetter goes through those setters, so text written by name gets
 * the same checks and change tracking as direct assignment.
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
  public class DoorNameItem : BaseSubItem
  {
    private string m_DoorNameTextFirstLanguage;
    private string m_DoorNameTextSecondLanguage;

    /// <summary>
    /// Set true by the matching setter whenever a value is stored outside LoadingFromPIF. Only the
    /// constructor clears them here, so they stay set until a caller resets them.
    /// </summary>
    public bool ChangedDoorNameTextFirstLanguage { get; set; }
    public bool ChangedDoorNameTextSecondLanguage { get; set; }

    private RPSLog m_RPSLog = RPSLog.LogSingleton;

    public DoorNameItem()
    {
      ChangedDoorNameTextFirstLanguage = false;
      ChangedDoorNameTextSecondLanguage = false;
    }

    [Description("Door Name Text First Language : ")]
    public string DoorNameTextFirstLanguage
    {
      get { return m_DoorNameTextFirstLanguage; }
      set
      {
        // Null, empty or whitespace-only values skip the check, so even a 40-space string is
        // accepted, while a 33-character name fails.
        if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
        {
          // Inside a property setter the reflected method name is set_DoorNameTextFirstLanguage.
          // Removing the four-character prefix leaves the property name for the message.
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

            m_RPSLog.Info(
              "Input length exception. " + this.GetType().Name + "." + propertyName + " length must not exceed 32 characters : ");
          // With IgnoreLoadException true, the over-long value is only logged and is still stored
          // below.
          if (!IgnoreLoadException)
              throw new ValidationException("Input length exception. " + this.GetType().Name + "." + propertyName +
                                            " length must not exceed 32 characters : ");
        }
        if (!LoadingFromPIF)
          ChangedDoorNameTextFirstLanguage = true;
        m_DoorNameTextFirstLanguage = value;
      }
    }

    [Description("Door Name Text Second Language: ")]
    public string DoorNameTextSecondLanguage
    {
      get { return m_DoorNameTextSecondLanguage; }
      set
      {
        if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
        {
          string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
          if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
          {
            propertyName = propertyName.Substring(4);
          }

          m_RPSLog.Info(
            "Input length exception. " + this.GetType().Name + "." + propertyName + " length must not exceed 32 characters : ");
          if (!IgnoreLoadException)
            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + propertyName +
                                          " length must not exceed 32 characters : ");
        }
        if (!LoadingFromPIF)
          ChangedDoorNameTextSecondLanguage = true;
        m_DoorNameTextSecondLanguage = value;
      }
    }

    public virtual string XPathGetter(string propertyName, int propertyIndex)
    {
      string result = string.Empty;
      // Lowercasing makes the lookup case-insensitive. An unknown name returns an empty string.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "doornametextfirstlanguage":
          result = converter.ToString(DoorNameTextFirstLanguage);
          break;
        case "doornametextsecondlanguage":
          result = converter.ToString(DoorNameTextSecondLanguage);
          break;
      }
      return result;
    }

    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
      // Unknown names are ignored. Known ones go through the property setters, so they may throw
      // ValidationException and raise the Changed flag.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "doornametextfirstlanguage":
          DoorNameTextFirstLanguage = (string)converter.FromString(value, DoorNameTextFirstLanguage);
          break;
        case "doornametextsecondlanguage":
          DoorNameTextSecondLanguage = (string)converter.FromString(value, DoorNameTextSecondLanguage);
          break;
      }
    }
  }
}
