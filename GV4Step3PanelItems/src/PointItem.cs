/*
 * Holds one point's configuration as typed properties and tracks which of them were edited outside
 * a load. Each setter first checks its range where one applies, logs and usually throws on a bad
 * value, then sets its Changed flag unless LoadingFromPIF is set, and then stores the value.
 * XPathGetter and XPathSetter map a case-insensitive property name to these properties and convert
 * through PIFStringConverter, so string-based access goes through the same validation and change
 * tracking as a direct assignment. The inherited LoadingFromPIF and IgnoreLoadException flags
 * decide whether a write counts as a change and whether a range failure throws.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;


namespace GV4Step3Panel.Items
{
    public class PointItem : BaseSubItem
    {   public PointItem()
         {
         // A new item starts with every Changed flag false, so only writes made later while
         // LoadingFromPIF is false show up as edits.
         ChangedRelayCode = false;
         ChangedDebounceCode = false;
         ChangedAreaNum = false;
         ChangedPointSource = false;
         ChangedPointIndexCode = false;
         ChangedCompressedPointText = false;
         ChangedRfidPoint = false;
         ChangedRFIDAutoLearnedTrueFalse = false;
         }

        [Description("Relay Code: ")]
        public Byte RelayCode
        {
            get { return m_RelayCode; }
            // The range pattern allows 0 to 15, so a Byte of 16 or more fails: 20 enters the
            // failure block, while 15 goes straight on to the change flag and the store.
            set { if (!PIFValidator.Validate("Rg{[0-15]}", value) )
            {
            // Inside a property setter the reflected method name carries the set_ prefix, so
            // set_RelayCode becomes RelayCode for the message.
            String s = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(s) && s.StartsWith("set_")) { s = s.Substring(4); };
            
            // Setting 20 on a PointItem logs "Range exception. Setting PointItem.RelayCode to 20:
            // Valid range from 0-15."; GetType gives the runtime type, so a derived class shows
            // its own name.
            m_RPSLog.Info("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "15" + ".");

            // When IgnoreLoadException is true the failure is only logged and execution falls
            // through, so the out-of-range value is still flagged and stored below.
            if (!IgnoreLoadException) {throw new ValidationException("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "15" + ".");}
            };

// The flag is set before the store and only outside a PIF load, so values read from a file do not
// look like user edits.
if(!LoadingFromPIF){ChangedRelayCode = true;}
             m_RelayCode = value;
             }
        }


        [Description("Debounce Code: ")]
        public Byte DebounceCode
        {
            get { return m_DebounceCode; }
            // Same 0 to 15 check, log and throw path as RelayCode, with DebounceCode named in the
            // message.
            set { if (!PIFValidator.Validate("Rg{[0-15]}", value) )
            {
            String s = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(s) && s.StartsWith("set_")) { s = s.Substring(4); };
            
            m_RPSLog.Info("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "15" + ".");

            if (!IgnoreLoadException) {throw new ValidationException("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "15" + ".");}
            };

if(!LoadingFromPIF){ChangedDebounceCode = true;}
             m_DebounceCode = value;
             }
        }


        [Description("Area : ")]
        public Byte AreaNum
        {
            get { return m_AreaNum; }
            // The range here is 0 to 31, so 31 passes and 32 is logged and, unless
            // IgnoreLoadException is set, rejected.
            set { if (!PIFValidator.Validate("Rg{[0-31]}", value) )
            {
            String s = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(s) && s.StartsWith("set_")) { s = s.Substring(4); };
            
            m_RPSLog.Info("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "31" + ".");

            if (!IgnoreLoadException) {throw new ValidationException("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "31" + ".");}
            };

if(!LoadingFromPIF){ChangedAreaNum = true;}
             m_AreaNum = value;
             }
        }

            
        [Description("Point Source: ")]
        public PointSourceEnum PointSource {
            get { return m_PointSource; }
            set { 
// No range check runs, so any PointSourceEnum value is accepted, including a numeric cast with no
// name in the enum; only the change flag is handled.
if(!LoadingFromPIF){ChangedPointSource = true;};
             m_PointSource = value; 
        }
        }

        /// <summary>
        /// Byte-backed with gaps after 6 and between 12 and 24, so numbers in those gaps have no
        /// name.
        /// </summary>
        public enum PointSourceEnum : byte
        {

        [Description("Unassigned")]
Unassigned=0,

[Description("Zonex")]
Zonex=1,

[Description("SDI2OctoInput")]
SDI2OctoInput=2,

[Description("SDI2")]
SDI2=3,

[Description("Onboard")]
Onboard=4,

[Description("Access")]
Access=5,

[Description("Output")]
Output=6,

[Description("ZonexBus1Status")]
ZonexBus1Status=12,

[Description("ZonexBus2Status")]
ZonexBus2Status=24,

}
        [Description("Point Index Code: ")]
        public Byte PointIndexCode
        {
            get { return m_PointIndexCode; }
            // Uses the same 0 to 31 range as AreaNum; the message names PointIndexCode.
            set { if (!PIFValidator.Validate("Rg{[0-31]}", value) )
            {
            String s = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(s) && s.StartsWith("set_")) { s = s.Substring(4); };
            
            m_RPSLog.Info("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "31" + ".");

            if (!IgnoreLoadException) {throw new ValidationException("Range exception. Setting "
            + this.GetType().Name + "." + s + " to "+value.ToString()+": "
            + "Valid range from "+"0" + "-" + "31" + ".");}
            };

if(!LoadingFromPIF){ChangedPointIndexCode = true;}
             m_PointIndexCode = value;
             }
        }

            
        [Description("Compressed Point Text: ")]
        public String CompressedPointText {
            get { return m_CompressedPointText; }
            set { 
// The text is stored as given, with no length or null check; null is accepted and counts as a
// change outside a load.
if(!LoadingFromPIF){ChangedCompressedPointText = true;};
             m_CompressedPointText = value; 
        }
        }

            
        [Description("Rfid Point: ")]
        public Int32 RfidPoint {
            get { return m_RfidPoint; }
            set { 
// Any Int32 is accepted, negatives included, because no validator runs for this property.
if(!LoadingFromPIF){ChangedRfidPoint = true;};
             m_RfidPoint = value; 
        }
        }

            
        [Description("RFID Auto-Learned true/false: ")]
        public Boolean RFIDAutoLearnedTrueFalse {
            get { return m_RFIDAutoLearnedTrueFalse; }
            set { 
if(!LoadingFromPIF){ChangedRFIDAutoLearnedTrueFalse = true;};
             m_RFIDAutoLearnedTrueFalse = value; 
        }
        }



        
        /// <summary>
        /// These flags are public and settable, so a caller can clear them; the setters above only
        /// ever set them to true.
        /// </summary>
        public bool ChangedRelayCode {get; set;}
        
        public bool ChangedDebounceCode {get; set;}
        
        public bool ChangedAreaNum {get; set;}
        
        public bool ChangedPointSource {get; set;}
        
        public bool ChangedPointIndexCode {get; set;}
        
        public bool ChangedCompressedPointText {get; set;}
        
        public bool ChangedRfidPoint {get; set;}
        
        public bool ChangedRFIDAutoLearnedTrueFalse {get; set;}
        

        // MethodGetter utility:
        public virtual String XPathGetter(string propertyName, int propertyIndex)
        {
        // A name that matches no case falls through the switch and returns this empty string
        // rather than an error.
        String result = String.Empty;

        // Lowercasing makes the lookup case-insensitive, so RelayCode, relaycode and RELAYCODE all
        // match; a null name throws at this call.
        propertyName = propertyName.ToLower();
switch ( propertyName )
        {
         case "relaycode" : { result = PIFStringConverter.ToString( this.RelayCode  ); break;}
         case "debouncecode" : { result = PIFStringConverter.ToString( this.DebounceCode  ); break;}
         case "areanum" : { result = PIFStringConverter.ToString( this.AreaNum  ); break;}
         case "pointsource" : { result = PIFStringConverter.ToString( this.PointSource  ); break;}
         case "pointindexcode" : { result = PIFStringConverter.ToString( this.PointIndexCode  ); break;}
         case "compressedpointtext" : { result = PIFStringConverter.ToString( this.CompressedPointText  ); break;}
         case "rfidpoint" : { result = PIFStringConverter.ToString( this.RfidPoint  ); break;}
         case "rfidautolearnedtruefalse" : { result = PIFStringConverter.ToString( this.RFIDAutoLearnedTrueFalse  ); break;}

        }
        return result;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
        propertyName = propertyName.ToLower(); 
switch ( propertyName )
        {
         // The current value is passed to FromString, and its object result is cast back to the
         // property's type; the assignment runs the setter, so text that converts to an
         // out-of-range number gets the same log, throw and change-flag handling as a direct set.
         case "relaycode" : { this.RelayCode = (Byte)PIFStringConverter.FromString(value,this.RelayCode); break;}
         case "debouncecode" : { this.DebounceCode = (Byte)PIFStringConverter.FromString(value,this.DebounceCode); break;}
         case "areanum" : { this.AreaNum = (Byte)PIFStringConverter.FromString(value,this.AreaNum); break;}
         case "pointsource" : { this.PointSource = (PointSourceEnum)PIFStringConverter.FromString(value,this.PointSource); break;}
         case "pointindexcode" : { this.PointIndexCode = (Byte)PIFStringConverter.FromString(value,this.PointIndexCode); break;}
         case "compressedpointtext" : { this.CompressedPointText = (String)PIFStringConverter.FromString(value,this.CompressedPointText); break;}
         case "rfidpoint" : { this.RfidPoint = (Int32)PIFStringConverter.FromString(value,this.RfidPoint); break;}
         case "rfidautolearnedtruefalse" : { this.RFIDAutoLearnedTrueFalse = (Boolean)PIFStringConverter.FromString(value,this.RFIDAutoLearnedTrueFalse); break;}

        }
        }

            
        /// <summary>
        /// Each instance holds the logger returned by RPSLog.LogSingleton and uses it for its range
        /// messages.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private Byte m_RelayCode;
        private Byte m_DebounceCode;
        private Byte m_AreaNum;
        private PointSourceEnum m_PointSource;
        private Byte m_PointIndexCode;
        private String m_CompressedPointText;
        private Int32 m_RfidPoint;
        private Boolean m_RFIDAutoLearnedTrueFalse;
        
    }
} //end namespace
