/*
 * Holds three on/off power supply settings and records which of them were written outside a PIF
 * load. The setters do no range checks; each sets its matching Changed flag unless LoadingFromPIF
 * is true and then stores the value. XPathGetter and XPathSetter map a case-insensitive property
 * name to these properties through PIFStringConverter, so string-driven access follows the same
 * change tracking.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System;
using System.ComponentModel;

namespace GV4Step3Panel.Items
{
    public class PowerSupplyItem : BaseSubItem
    {   public PowerSupplyItem()
    {
        // All three flags start false, so a newly built item reports no edits.
        ChangedPowerSupplyEnable = false;
        ChangedPowerSupplyEnclosureTamperEnable = false;
        ChangedOneOrTwoBatteries = false;
    }
    
                [Description("Power Supply Enable: ")]
                public Boolean PowerSupplyEnable
                {
                    get { return m_PowerSupplyEnable; }
                    // The flag is set before the store and only when not loading, so values read
                    // from a PIF file are not treated as changes.
                    set { if (!LoadingFromPIF) { ChangedPowerSupplyEnable = true; }; m_PowerSupplyEnable = value; }
                }
            
                [Description("Power Supply enclosure tamper enable: ")]
                public Boolean PowerSupplyEnclosureTamperEnable
                {
                    get { return m_PowerSupplyEnclosureTamperEnable; }
                    set { if (!LoadingFromPIF) { ChangedPowerSupplyEnclosureTamperEnable = true; }; m_PowerSupplyEnclosureTamperEnable = value; }
                }
            
                [Description("One or Two batteries: ")]
                public Boolean OneOrTwoBatteries
                {
                    get { return m_OneOrTwoBatteries; }
                    set { if (!LoadingFromPIF) { ChangedOneOrTwoBatteries = true; }; m_OneOrTwoBatteries = value; }
                }
            
        public bool ChangedPowerSupplyEnable { get; set; }
        
        public bool ChangedPowerSupplyEnclosureTamperEnable { get; set; }
        
        public bool ChangedOneOrTwoBatteries { get; set; }
        

        // MethodGetter utility:
        public virtual String XPathGetter(string propertyName, int propertyIndex)
        {
            String result = String.Empty;
            
        // Lowercasing makes the lookup case-insensitive; a name that matches no case returns the
        // empty string set above, and a null name throws here.
        propertyName = propertyName.ToLower();
switch ( propertyName )
        {
         case "powersupplyenable" : { result = PIFStringConverter.ToString( this.PowerSupplyEnable  ); break;}
         case "powersupplyenclosuretamperenable" : { result = PIFStringConverter.ToString( this.PowerSupplyEnclosureTamperEnable  ); break;}
         case "oneortwobatteries" : { result = PIFStringConverter.ToString( this.OneOrTwoBatteries  ); break;}

        }
        return result;
    }
    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
        propertyName = propertyName.ToLower(); 
switch ( propertyName )
        {
         // FromString receives the current value and its result is cast to Boolean; assigning
         // through the property keeps the change-flag behaviour of a direct set.
         case "powersupplyenable" : { this.PowerSupplyEnable = (Boolean)PIFStringConverter.FromString(value,this.PowerSupplyEnable); break;}
         case "powersupplyenclosuretamperenable" : { this.PowerSupplyEnclosureTamperEnable = (Boolean)PIFStringConverter.FromString(value,this.PowerSupplyEnclosureTamperEnable); break;}
         case "oneortwobatteries" : { this.OneOrTwoBatteries = (Boolean)PIFStringConverter.FromString(value,this.OneOrTwoBatteries); break;}

        }
        }

            
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private Boolean m_PowerSupplyEnable;
        private Boolean m_PowerSupplyEnclosureTamperEnable;
        private Boolean m_OneOrTwoBatteries;
        
    }

} //end namespace
