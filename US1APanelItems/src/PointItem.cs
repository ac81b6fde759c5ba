/*
 * Holds the settings of one configurable point: its area, RFID details, four wireless transmitter
 * inputs, a debounce count, text in two languages, a source, an output and several byte-sized
 * device codes. Each setting is paired with a Changed flag. Every setter first runs its check, if
 * it has one, then sets its flag only when the inherited LoadingFromPIF is false, and finally
 * stores the value. Only AreaNum and the two text properties have checks; a failure is logged and
 * then thrown as a ValidationException unless IgnoreLoadException is set. XPathGetter and
 * XPathSetter map lower-cased names to the properties through PIFStringConverter, so loaded values
 * meet the same checks.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Xml.XPath;



namespace US1APanel.Items
{
    public class PointItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Shared logger singleton; in this class only the AreaNum setter and the two text setters
        /// write to it, and only when they reject a value.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private System.Byte m_AreaNum;//Max='31' StepValue='1'

        /// <summary>
        /// True once AreaNum has been assigned outside a PIF load, including an assignment of the
        /// same value; every Changed property below follows this rule for its own field, and only
        /// the constructor sets them to false.
        /// </summary>
        public bool ChangedAreaNum
        {
            get;
            set;
        }
        
        /// <summary>
        /// Full Int32 range with no check in its setter, so negative values are stored as given.
        /// </summary>
        private System.Int32 m_RfidPoint;

        public bool ChangedRfidPoint
        {
            get;
            set;
        }
        
        /// <summary>
        /// Plain boolean whose setter cannot fail; its PIF name is rfidautolearnedtruefalse.
        /// </summary>
        private System.Boolean m_RFIDAutoLearnedTrueFalse;

        public bool ChangedRFIDAutoLearnedTrueFalse
        {
            get;
            set;
        }
        
        /// <summary>
        /// The four transmitter inputs are independent booleans, each with its own flag, property
        /// and PIF name ending in 1 to 4.
        /// </summary>
        private System.Boolean m_WirelessTransmitterInput1;

        public bool ChangedWirelessTransmitterInput1
        {
            get;
            set;
        }
        
        private System.Boolean m_WirelessTransmitterInput2;

        public bool ChangedWirelessTransmitterInput2
        {
            get;
            set;
        }
        
        private System.Boolean m_WirelessTransmitterInput3;

        public bool ChangedWirelessTransmitterInput3
        {
            get;
            set;
        }
        
        private System.Boolean m_WirelessTransmitterInput4;

        public bool ChangedWirelessTransmitterInput4
        {
            get;
            set;
        }
        
        /// <summary>
        /// As a byte this cannot leave 0-255, and the setter adds no further check.
        /// </summary>
        private System.Byte m_DebounceCount;//Max='255' StepValue='1'

        public bool ChangedDebounceCount
        {
            get;
            set;
        }
        
        /// <summary>
        /// Starts as null, and the getter then returns null both to callers and to XPathGetter.
        /// </summary>
        private System.String m_PointTextFirstLanguage;//Max length='32'

        public bool ChangedPointTextFirstLanguage
        {
            get;
            set;
        }
        
        private System.String m_PointTextSecondLanguage;//Max length='32'

        public bool ChangedPointTextSecondLanguage
        {
            get;
            set;
        }
        
        		#region PointSourceEnum
		/// <summary>
		/// Stored as a byte. The named values are 0 to 6, 12 and 24, so 7-11, 13-23 and everything
		/// above 24 have no member. Each Description text repeats its member name.
		/// </summary>
		public enum PointSourceEnum : byte
		{
						[Description("Unassigned")]
			Unassigned			 = 0,
						[Description("Zonex")]
			Zonex			 = 1,
						[Description("SDI2OctoInput")]
			SDI2OctoInput			 = 2,
						[Description("SDI2")]
			SDI2			 = 3,
						[Description("Onboard")]
			Onboard			 = 4,
						[Description("Access")]
			Access			 = 5,
						[Description("Output")]
			Output			 = 6,
						[Description("ZonexBus1Status")]
			ZonexBus1Status			 = 12,
						[Description("ZonexBus2Status")]
			ZonexBus2Status			 = 24,
					};

		#endregion

        /// <summary>
        /// Starts as Unassigned, because an enum field defaults to 0 and Unassigned is 0.
        /// </summary>
        private PointItem.PointSourceEnum m_PointSource;

        public bool ChangedPointSource
        {
            get;
            set;
        }
        
        /// <summary>
        /// Like RfidPoint, any Int32 is accepted without a check.
        /// </summary>
        private System.Int32 m_PointOutput;

        public bool ChangedPointOutput
        {
            get;
            set;
        }
        
        /// <summary>
        /// This field and the three Zrf fields below are noted with a Max of 255, which is the
        /// whole byte range, so their setters have no range test.
        /// </summary>
        private System.Byte m_WirelessDeviceType;//Max='255' StepValue='1'

        public bool ChangedWirelessDeviceType
        {
            get;
            set;
        }
        
        private System.Byte m_ZrfDeviceId;//Max='255' StepValue='1'

        public bool ChangedZrfDeviceId
        {
            get;
            set;
        }
        
        private System.Byte m_ZrfSensorType;//Max='255' StepValue='1'

        public bool ChangedZrfSensorType
        {
            get;
            set;
        }
        
        private System.Byte m_ZrfSensorIndexReserved;//Max='255' StepValue='1'

        public bool ChangedZrfSensorIndexReserved
        {
            get;
            set;
        }
        
        /// <summary>
        /// Byte with no noted limit; its setter stores any value from 0 to 255.
        /// </summary>
        private System.Byte m_PointIndexCode;

        public bool ChangedPointIndexCode
        {
            get;
            set;
        }
        

        
        

        /// <summary>
        /// Clears all 17 change flags, so a new point reports no edits until a setter runs with
        /// LoadingFromPIF false.
        /// </summary>
        public PointItem()  : base()
        {

            ChangedAreaNum = false;
            ChangedRfidPoint = false;
            ChangedRFIDAutoLearnedTrueFalse = false;
            ChangedWirelessTransmitterInput1 = false;
            ChangedWirelessTransmitterInput2 = false;
            ChangedWirelessTransmitterInput3 = false;
            ChangedWirelessTransmitterInput4 = false;
            ChangedDebounceCount = false;
            ChangedPointTextFirstLanguage = false;
            ChangedPointTextSecondLanguage = false;
            ChangedPointSource = false;
            ChangedPointOutput = false;
            ChangedWirelessDeviceType = false;
            ChangedZrfDeviceId = false;
            ChangedZrfSensorType = false;
            ChangedZrfSensorIndexReserved = false;
            ChangedPointIndexCode = false;
        }

        /// <summary>
        /// The only numeric property in this class with a check, which runs before the flag and the
        /// store.
        /// </summary>
        [System.ComponentModel.Description("Area : ")]
        public System.Byte AreaNum
        {
            get
            {
                return m_AreaNum;
            }
            set
            {
                // PIFValidator evaluates the rule string against the byte, and the messages give
                // the valid range as 0-31. If it rejects 40, for example, the log reads "Range
                // exception. Setting PointItem.AreaNum to 40: Valid range from 0-31." and an
                // exception follows unless IgnoreLoadException is true.
                if (!PIFValidator.Validate("Rg{[0-31]}", value))
                {
                    // In the set accessor this returns "set_AreaNum"; dropping the four-character
                    // prefix leaves "AreaNum" for the message.
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // Logged before the throw decision, so a rejection is recorded whether or not
                    // an exception follows; GetType() puts the runtime type name in the text.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, methodName, value.ToString()));
                    // With IgnoreLoadException true, control falls through, and the rejected value
                    // is still stored and, outside a PIF load, flagged.
                    if (!IgnoreLoadException)
                    {
                        System.ComponentModel.DataAnnotations.ValidationException x = new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, methodName, value.ToString()));
                        throw x;
                    }
                }

                // Reached only after validation, so a thrown exception leaves ChangedAreaNum and
                // m_AreaNum as they were.
                if ((!LoadingFromPIF))
                {
                    ChangedAreaNum = true;
                }

                m_AreaNum = (value);
            }
        }
                /// <summary>
                /// No check: every Int32 is stored, and the flag follows the same LoadingFromPIF
                /// rule as AreaNum.
                /// </summary>
                [System.ComponentModel.Description("Rfid Point: ")]
        public System.Int32 RfidPoint
        {
            get
            {
                return m_RfidPoint;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedRfidPoint = true;
                }

                m_RfidPoint = (value);
            }
        }
                /// <summary>
                /// This setter and the four transmitter input setters take booleans and cannot
                /// fail; they only set the flag and store the value.
                /// </summary>
                [System.ComponentModel.Description("RFID Auto-Learned true/false: ")]
        public System.Boolean RFIDAutoLearnedTrueFalse
        {
            get
            {
                return m_RFIDAutoLearnedTrueFalse;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedRFIDAutoLearnedTrueFalse = true;
                }

                m_RFIDAutoLearnedTrueFalse = (value);
            }
        }
                [System.ComponentModel.Description("Wireless Transmitter Input 1: ")]
        public System.Boolean WirelessTransmitterInput1
        {
            get
            {
                return m_WirelessTransmitterInput1;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedWirelessTransmitterInput1 = true;
                }

                m_WirelessTransmitterInput1 = (value);
            }
        }
                [System.ComponentModel.Description("Wireless Transmitter Input 2: ")]
        public System.Boolean WirelessTransmitterInput2
        {
            get
            {
                return m_WirelessTransmitterInput2;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedWirelessTransmitterInput2 = true;
                }

                m_WirelessTransmitterInput2 = (value);
            }
        }
                [System.ComponentModel.Description("Wireless Transmitter Input 3: ")]
        public System.Boolean WirelessTransmitterInput3
        {
            get
            {
                return m_WirelessTransmitterInput3;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedWirelessTransmitterInput3 = true;
                }

                m_WirelessTransmitterInput3 = (value);
            }
        }
                [System.ComponentModel.Description("Wireless Transmitter Input 4: ")]
        public System.Boolean WirelessTransmitterInput4
        {
            get
            {
                return m_WirelessTransmitterInput4;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedWirelessTransmitterInput4 = true;
                }

                m_WirelessTransmitterInput4 = (value);
            }
        }
                /// <summary>
                /// No test is needed, since a byte argument can only be 0-255.
                /// </summary>
                [System.ComponentModel.Description("Debounce Count: ")]
        public System.Byte DebounceCount
        {
            get
            {
                return m_DebounceCount;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedDebounceCount = true;
                }

                m_DebounceCount = (value);
            }
        }
                /// <summary>
                /// Null, empty or whitespace-only text skips the length check at any length; other
                /// text of 32 characters passes and 33 fails.
                /// </summary>
                [System.ComponentModel.Description("Point Text First Language: ")]
        public System.String PointTextFirstLanguage
        {
            get
            {
                return m_PointTextFirstLanguage;
            }
            set
            {
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // Unlike the AreaNum message, this one names the property but does not include
                    // the rejected text.
                    m_RPSLog.Info((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                    if (!IgnoreLoadException)
                    {
                        System.ComponentModel.DataAnnotations.ValidationException x = new System.ComponentModel.DataAnnotations.ValidationException((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                        throw x;
                    }
                }

                

                // Reached only if the length check passed or its failure was ignored.
                if ((!LoadingFromPIF))
                {
                    ChangedPointTextFirstLanguage = true;
                }

                m_PointTextFirstLanguage = (value);
            }
        }
                [System.ComponentModel.Description("Point Text Second Language: ")]
        public System.String PointTextSecondLanguage
        {
            get
            {
                return m_PointTextSecondLanguage;
            }
            set
            {
                // Mirrors PointTextFirstLanguage: the check, log, optional throw, flag and store
                // run in the same order.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                    if (!IgnoreLoadException)
                    {
                        System.ComponentModel.DataAnnotations.ValidationException x = new System.ComponentModel.DataAnnotations.ValidationException((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                        throw x;
                    }
                }

                

                if ((!LoadingFromPIF))
                {
                    ChangedPointTextSecondLanguage = true;
                }

                m_PointTextSecondLanguage = (value);
            }
        }
                /// <summary>
                /// The setter has no check, so it stores whichever PointSourceEnum value it is
                /// given.
                /// </summary>
                [System.ComponentModel.Description("Point Source: ")]
        public PointItem.PointSourceEnum PointSource
        {
            get
            {
                return m_PointSource;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedPointSource = true;
                }

                m_PointSource = (value);
            }
        }
                /// <summary>
                /// Stored without a check, like RfidPoint.
                /// </summary>
                [System.ComponentModel.Description("Point Output: ")]
        public System.Int32 PointOutput
        {
            get
            {
                return m_PointOutput;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedPointOutput = true;
                }

                m_PointOutput = (value);
            }
        }
                /// <summary>
                /// This setter and the three Zrf setters below take bytes without a check; they
                /// only set the flag and store the value.
                /// </summary>
                [System.ComponentModel.Description("Wireless device type: ")]
        public System.Byte WirelessDeviceType
        {
            get
            {
                return m_WirelessDeviceType;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedWirelessDeviceType = true;
                }

                m_WirelessDeviceType = (value);
            }
        }
                [System.ComponentModel.Description("Zrf Device Id: ")]
        public System.Byte ZrfDeviceId
        {
            get
            {
                return m_ZrfDeviceId;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedZrfDeviceId = true;
                }

                m_ZrfDeviceId = (value);
            }
        }
                [System.ComponentModel.Description("Zrf Sensor Type: ")]
        public System.Byte ZrfSensorType
        {
            get
            {
                return m_ZrfSensorType;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedZrfSensorType = true;
                }

                m_ZrfSensorType = (value);
            }
        }
                [System.ComponentModel.Description("Zrf Sensor Index reserved: ")]
        public System.Byte ZrfSensorIndexReserved
        {
            get
            {
                return m_ZrfSensorIndexReserved;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedZrfSensorIndexReserved = true;
                }

                m_ZrfSensorIndexReserved = (value);
            }
        }
                /// <summary>
                /// Unchecked like the other byte properties; it is the last property that both
                /// XPath methods handle.
                /// </summary>
                [System.ComponentModel.Description("Point Index Code: ")]
        public System.Byte PointIndexCode
        {
            get
            {
                return m_PointIndexCode;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedPointIndexCode = true;
                }

                m_PointIndexCode = (value);
            }
        }

        #region IPIFConfigurable



        /// <summary>
		/// XPathGetter returns the value to write to the PIF at this
		/// propertyName and propertyIndex.
		/// </summary>
		public virtual System.String XPathGetter(System.String propertyName, int propertyIndex)
        {
            // A name that matches no case leaves this empty string as the result.
            System.String retVal = string.Empty;
            // Case-insensitive match: "AreaNum", "areanum" and "AREANUM" all reach the same case,
            // while a null name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                // Each case reads through the property getter, not the backing field, and hands
                // the typed value to PIFStringConverter.ToString.
                case "areanum":
                    {                    
                        retVal = PIFStringConverter.ToString(this.AreaNum);
                        break;
                    }
                		
                case "rfidpoint":
                    {                    
                        retVal = PIFStringConverter.ToString(this.RfidPoint);
                        break;
                    }
                		
                case "rfidautolearnedtruefalse":
                    {                    
                        retVal = PIFStringConverter.ToString(this.RFIDAutoLearnedTrueFalse);
                        break;
                    }
                		
                case "wirelesstransmitterinput1":
                    {                    
                        retVal = PIFStringConverter.ToString(this.WirelessTransmitterInput1);
                        break;
                    }
                		
                case "wirelesstransmitterinput2":
                    {                    
                        retVal = PIFStringConverter.ToString(this.WirelessTransmitterInput2);
                        break;
                    }
                		
                case "wirelesstransmitterinput3":
                    {                    
                        retVal = PIFStringConverter.ToString(this.WirelessTransmitterInput3);
                        break;
                    }
                		
                case "wirelesstransmitterinput4":
                    {                    
                        retVal = PIFStringConverter.ToString(this.WirelessTransmitterInput4);
                        break;
                    }
                		
                case "debouncecount":
                    {                    
                        retVal = PIFStringConverter.ToString(this.DebounceCount);
                        break;
                    }
                		
                // Text that was never set is passed on as null.
                case "pointtextfirstlanguage":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointTextFirstLanguage);
                        break;
                    }
                		
                case "pointtextsecondlanguage":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointTextSecondLanguage);
                        break;
                    }
                		
                case "pointsource":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointSource);
                        break;
                    }
                		
                case "pointoutput":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointOutput);
                        break;
                    }
                		
                case "wirelessdevicetype":
                    {                    
                        retVal = PIFStringConverter.ToString(this.WirelessDeviceType);
                        break;
                    }
                		
                case "zrfdeviceid":
                    {                    
                        retVal = PIFStringConverter.ToString(this.ZrfDeviceId);
                        break;
                    }
                		
                case "zrfsensortype":
                    {                    
                        retVal = PIFStringConverter.ToString(this.ZrfSensorType);
                        break;
                    }
                		
                case "zrfsensorindexreserved":
                    {                    
                        retVal = PIFStringConverter.ToString(this.ZrfSensorIndexReserved);
                        break;
                    }
                		
                case "pointindexcode":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointIndexCode);
                        break;
                    }
                						
                // Names not listed fall through to here, and the method returns the empty string.
                default:
                    {                    
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
		/// XPathSetter sets the value from the PIF into the BaseItem.
		/// </summary>
		public virtual void XPathSetter(System.String propertyName, int propertyIndex, System.String value)
        {
            // Matching is case-insensitive, as in XPathGetter.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                // Each case converts the PIF string, with the property's current value passed
                // alongside, casts the result to the property type and assigns it through the
                // property.
                case "areanum":
                    // Because this goes through AreaNum's setter, a loaded area that the validator
                    // rejects throws during the load unless IgnoreLoadException is set.
                    AreaNum = (System.Byte)PIFStringConverter.FromString(value, this.AreaNum);
                    break;
                case "rfidpoint":
                    RfidPoint = (System.Int32)PIFStringConverter.FromString(value, this.RfidPoint);
                    break;
                case "rfidautolearnedtruefalse":
                    RFIDAutoLearnedTrueFalse = (System.Boolean)PIFStringConverter.FromString(value, this.RFIDAutoLearnedTrueFalse);
                    break;
                case "wirelesstransmitterinput1":
                    WirelessTransmitterInput1 = (System.Boolean)PIFStringConverter.FromString(value, this.WirelessTransmitterInput1);
                    break;
                case "wirelesstransmitterinput2":
                    WirelessTransmitterInput2 = (System.Boolean)PIFStringConverter.FromString(value, this.WirelessTransmitterInput2);
                    break;
                case "wirelesstransmitterinput3":
                    WirelessTransmitterInput3 = (System.Boolean)PIFStringConverter.FromString(value, this.WirelessTransmitterInput3);
                    break;
                case "wirelesstransmitterinput4":
                    WirelessTransmitterInput4 = (System.Boolean)PIFStringConverter.FromString(value, this.WirelessTransmitterInput4);
                    break;
                case "debouncecount":
                    DebounceCount = (System.Byte)PIFStringConverter.FromString(value, this.DebounceCount);
                    break;
                case "pointtextfirstlanguage":
                    // Loaded text longer than 32 characters meets the same length check here as
                    // text set directly.
                    PointTextFirstLanguage = (System.String)PIFStringConverter.FromString(value, this.PointTextFirstLanguage);
                    break;
                case "pointtextsecondlanguage":
                    PointTextSecondLanguage = (System.String)PIFStringConverter.FromString(value, this.PointTextSecondLanguage);
                    break;
                case "pointsource":
                    // Converted into the enum type; the PointSource setter adds no check of its
                    // own.
                    PointSource = (PointItem.PointSourceEnum)PIFStringConverter.FromString(value, this.PointSource);
                    break;
                case "pointoutput":
                    PointOutput = (System.Int32)PIFStringConverter.FromString(value, this.PointOutput);
                    break;
                case "wirelessdevicetype":
                    WirelessDeviceType = (System.Byte)PIFStringConverter.FromString(value, this.WirelessDeviceType);
                    break;
                case "zrfdeviceid":
                    ZrfDeviceId = (System.Byte)PIFStringConverter.FromString(value, this.ZrfDeviceId);
                    break;
                case "zrfsensortype":
                    ZrfSensorType = (System.Byte)PIFStringConverter.FromString(value, this.ZrfSensorType);
                    break;
                case "zrfsensorindexreserved":
                    ZrfSensorIndexReserved = (System.Byte)PIFStringConverter.FromString(value, this.ZrfSensorIndexReserved);
                    break;
                case "pointindexcode":
                    PointIndexCode = (System.Byte)PIFStringConverter.FromString(value, this.PointIndexCode);
                    break;
                // Unknown names are ignored: nothing is set, logged or thrown.
                default:
                    break;
            }
        }
        #endregion IPIFConfigurable

    }
}
