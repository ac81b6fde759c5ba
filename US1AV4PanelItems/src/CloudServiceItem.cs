/*
 * Holds two cloud connection switches for a panel as bool properties. Each has a Changed flag that
 * is set whenever the property is assigned while the inherited LoadingFromPIF flag is false.
 * XPathGetter and XPathSetter look up these properties by a name that ignores case and convert
 * values through the inherited converter; writes go through the property setters, so change
 * tracking works the same way.
 */
using BasePanel;
using System;
using BasePanel.Log;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
  public class CloudServiceItem : BaseSubItem
  {
    private RPSLog m_RPSLog = RPSLog.LogSingleton;

    public CloudServiceItem() 
    {
       this.ChangedCloudEthernetDisable= false;
       this.ChangedCloudCellularEnable= false;
    }

    private bool m_CloudEthernetDisable;
    [Description("Cloud Ethernet Disable: ")]
    public bool CloudEthernetDisable
    {
      get
      {
        return m_CloudEthernetDisable;
      }
      set
      {
        // Bools need no validation; any assignment outside loading, even of the current value,
        // sets ChangedCloudEthernetDisable.
        if(!this.LoadingFromPIF)
          this.ChangedCloudEthernetDisable = true;
        m_CloudEthernetDisable = value;
      }
    }

    public bool ChangedCloudEthernetDisable { get; set; }
    private bool m_CloudCellularEnable;
    [Description("Cloud Cellular Enable: ")]
    public bool CloudCellularEnable
    {
      get
      {
        return m_CloudCellularEnable;
      }
      set
      {
        if(!this.LoadingFromPIF)
          this.ChangedCloudCellularEnable = true;
        m_CloudCellularEnable = value;
      }
    }

    public bool ChangedCloudCellularEnable { get; set; }

    /// <summary>
    /// A name that matches no case returns String.Empty; matching ignores case because the name is
    /// lowercased first.
    /// </summary>
    public virtual string XPathGetter(string propertyName, int propertyIndex)
    {
      string value = System.String.Empty;
      //Change the name to lower case.
      propertyName = propertyName.ToLower();
      switch (propertyName)
      {
        case "cloudethernetdisable":
          value = converter.ToString(this.CloudEthernetDisable);
        break;
        case "cloudcellularenable":
          value = converter.ToString(this.CloudCellularEnable);
        break;
      }
      return value;
    }
    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
      //Change the name to lower case.
      propertyName = propertyName.ToLower();
            switch (propertyName)
      {
        case "cloudethernetdisable":
          // The converter's result is unboxed to bool, so it must be a boxed bool or the cast
          // throws InvalidCastException.
          this.CloudEthernetDisable = (bool)converter.FromString(value, this.CloudEthernetDisable);
        break;
        case "cloudcellularenable":
          this.CloudCellularEnable = (bool)converter.FromString(value, this.CloudCellularEnable);
        break;
      }
    }
  }
}
