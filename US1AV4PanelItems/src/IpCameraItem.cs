/*
 * Holds IP camera settings as checked properties, each paired with a Changed flag that its setter
 * raises only while the inherited LoadingFromPIF is false, so values read from a PIF are not
 * counted as user edits. The string setters cap length at 128 or 32 characters, and the port and
 * period setters check a range through PIFValidator. On failure a setter logs through the shared
 * RPSLog singleton, then throws ValidationException unless IgnoreLoadException is set, in which
 * case the value is still stored. XPathGetter and XPathSetter map lower-cased property names onto
 * these properties and convert text through the inherited converter.
 */
using System;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
	public class IpCameraItem : BasePanel.BaseSubItem
	{
		/// <summary>
		/// Shared logger; every failed length or range check below writes an Info line here before
		/// deciding whether to throw.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		/// <summary>
		/// Clears all eleven Changed flags without running any setter, so the backing fields keep
		/// their defaults (null strings, zero ports and period, false HTTPS) and no checks run at
		/// construction.
		/// </summary>
		public IpCameraItem():base() 
		{
			ChangedDirectURLOrIPAddress = false;
			ChangedLiveViewerURLOrIPAddress = false;
			ChangedLiveViewerPort = false;
			ChangedLiveViewerPassword = false;
			ChangedLiveViewerUsernameReserved = false;
			ChangedRCPPort = false;
			ChangedRCPServicePassword = false;
			ChangedCameraNamePrimaryLanguage = false;
			ChangedCameraNameSecondLanguage = false;
			ChangedSupervisionPeriodSeconds = false;
			ChangedLiveViewerUsesHTTPS = false;
		}

		
		private string m_DirectURLOrIPAddress;
		
		[System.ComponentModel.Description("Direct URL or IP address: ")]
		public string DirectURLOrIPAddress
		{
			get
			{
				return m_DirectURLOrIPAddress;
			}
			// Null, empty and whitespace-only values skip the check whatever their length, so a
			// 200-space string is accepted; a 129-character address fails, while one of exactly
			// 128 passes.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 128))
                {
                    // Inside a property setter GetCurrentMethod reports the accessor name, here
                    // set_DirectURLOrIPAddress; removing the four-character set_ prefix leaves
                    // DirectURLOrIPAddress for the message.
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    // The message names the type and property but not the rejected text, and
                    // GetType() gives the runtime type, so a derived class would show its own
                    // name.
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 128 characters : " );
                    // With IgnoreLoadException true the failure is only logged and execution falls
                    // through, so the over-long value is stored and the Changed flag is still
                    // updated.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 128 characters : " );
                    }
                }
				
				// Tracking comes after the check, so a value that throws leaves both the field and
				// the flag untouched; any accepted assignment raises the flag, even one that
				// repeats the current value.
				if (!LoadingFromPIF)
					ChangedDirectURLOrIPAddress = true;
				m_DirectURLOrIPAddress = value;
			}
		}
		
		/// <summary>
		/// Raised by the DirectURLOrIPAddress setter outside PIF loads; no shown code clears it
		/// after the constructor, so it stays true until a caller resets it.
		/// </summary>
		public bool ChangedDirectURLOrIPAddress { get; set; }

		private string m_LiveViewerURLOrIPAddress;
		
		[System.ComponentModel.Description("Live Viewer URL or IP address: ")]
		public string LiveViewerURLOrIPAddress
		{
			get
			{
				return m_LiveViewerURLOrIPAddress;
			}
			// Uses the same 128-character limit as the direct address: blank input is stored
			// unchecked, and an over-long value is logged and thrown unless IgnoreLoadException is
			// set.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 128))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 128 characters : " );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 128 characters : " );
                    }
                }
				
				if (!LoadingFromPIF)
					ChangedLiveViewerURLOrIPAddress = true;
				m_LiveViewerURLOrIPAddress = value;
			}
		}
		
		/// <summary>
		/// Set only by the LiveViewerURLOrIPAddress setter, and only when LoadingFromPIF is false.
		/// </summary>
		public bool ChangedLiveViewerURLOrIPAddress { get; set; }

		private int m_LiveViewerPort;
		
		[System.ComponentModel.Description("Live Viewer Port: ")]
		public int LiveViewerPort
		{
			get
			{
				return m_LiveViewerPort;
			}
			// A new PIFValidator is created on every assignment and given the rule string together
			// with the int; when Validate returns false the message built below gives the valid
			// range as 0-65535.
			set
			{
				// Range check
				var pifValidator = new PIFValidator();
				if (!pifValidator.Validate("Rg{[0-65535]}",value))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    // The rejected number is part of the text, e.g. for an IpCameraItem set to
                    // 70000: "Range exception. Setting IpCameraItem.LiveViewerPort to 70000: Valid
                    // range from 0-65535."
                    m_RPSLog.Info("Range exception. Setting " +  GetType().Name
                                    + "." + callingMethod
                                    + " to "+ value.ToString() + ": Valid range from 0-65535."  );
                    // If exceptions are suppressed the out-of-range number is still written to
                    // m_LiveViewerPort and the Changed flag is raised as for a valid port.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + GetType().Name
                                    + "." + callingMethod
                                    + " to "+ value.ToString() + ": Valid range from 0-65535.");
                    }
                }
				if (!LoadingFromPIF)
					ChangedLiveViewerPort = true;
				
				m_LiveViewerPort = value;
			}
		}
		
		public bool ChangedLiveViewerPort { get; set; }
		
		private string m_LiveViewerPassword;
		
		[System.ComponentModel.Description("Live Viewer Password: ")]
		public string LiveViewerPassword
		{
			get
			{
				return m_LiveViewerPassword;
			}
			// Passwords and the other short text fields allow at most 32 characters: a
			// 33-character value fails, while null, empty or blank input is stored without a
			// length check.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 32))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    // The message names the property but leaves out the value, so the rejected
                    // password text does not reach the log.
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 32 characters : " );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 32 characters : " );
                    }
                }
				
				// Clearing the password with null or an empty string still counts as a change
				// outside a PIF load.
				if (!LoadingFromPIF)
					ChangedLiveViewerPassword = true;
				m_LiveViewerPassword = value;
			}
		}
		
		public bool ChangedLiveViewerPassword { get; set; }

		private string m_LiveViewerUsernameReserved;
		
		[System.ComponentModel.Description("Live Viewer Username- reserved: ")]
		public string LiveViewerUsernameReserved
		{
			get
			{
				return m_LiveViewerUsernameReserved;
			}
			// Follows the same 32-character rule as the password; the reflected accessor name
			// gives LiveViewerUsernameReserved in the message.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 32))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 32 characters : " );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 32 characters : " );
                    }
                }
				
				if (!LoadingFromPIF)
					ChangedLiveViewerUsernameReserved = true;
				m_LiveViewerUsernameReserved = value;
			}
		}
		
		public bool ChangedLiveViewerUsernameReserved { get; set; }

		private int m_RCPPort;
		
		[System.ComponentModel.Description("RCP Port: ")]
		public int RCPPort
		{
			get
			{
				return m_RCPPort;
			}
			// Checked against the same 0-65535 rule as LiveViewerPort, through its own
			// PIFValidator instance.
			set
			{
				// Range check
				var pifValidator = new PIFValidator();
				if (!pifValidator.Validate("Rg{[0-65535]}",value))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Range exception. Setting " +  GetType().Name
                                    + "." + callingMethod
                                    + " to "+ value.ToString() + ": Valid range from 0-65535."  );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + GetType().Name
                                    + "." + callingMethod
                                    + " to "+ value.ToString() + ": Valid range from 0-65535.");
                    }
                }
				// After a passed check, or a failed one with IgnoreLoadException set, the flag is
				// raised before the field is written, so both reflect the same assignment.
				if (!LoadingFromPIF)
					ChangedRCPPort = true;
				
				m_RCPPort = value;
			}
		}
		
		public bool ChangedRCPPort { get; set; }

		private string m_RCPServicePassword;
		
		[System.ComponentModel.Description("RCP Service password: ")]
		public string RCPServicePassword
		{
			get
			{
				return m_RCPServicePassword;
			}
			// Service password limited to 32 characters; like the other fields, a whitespace-only
			// string is treated as empty and passes regardless of length.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 32))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 32 characters : " );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 32 characters : " );
                    }
                }
				
				if (!LoadingFromPIF)
					ChangedRCPServicePassword = true;
				m_RCPServicePassword = value;
			}
		}
		
		public bool ChangedRCPServicePassword { get; set; }

		private string m_CameraNamePrimaryLanguage;
		
		[System.ComponentModel.Description("Camera Name Primary Language: ")]
		public string CameraNamePrimaryLanguage
		{
			get
			{
				return m_CameraNamePrimaryLanguage;
			}
			// Primary-language name limited to 32 characters; a 40-character name is logged and,
			// unless exceptions are suppressed, rejected with ValidationException.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 32))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 32 characters : " );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 32 characters : " );
                    }
                }
				
				if (!LoadingFromPIF)
					ChangedCameraNamePrimaryLanguage = true;
				m_CameraNamePrimaryLanguage = value;
			}
		}
		
		public bool ChangedCameraNamePrimaryLanguage { get; set; }

		private string m_CameraNameSecondLanguage;
		
		[System.ComponentModel.Description("Camera Name Second Language: ")]
		public string CameraNameSecondLanguage
		{
			get
			{
				return m_CameraNameSecondLanguage;
			}
			// The second-language name uses the same 32-character limit as the primary one,
			// checked independently, so each name can fail on its own.
			set
			{
				// Length check
	            String temp = value;
				if (!String.IsNullOrWhiteSpace(temp) && 
					(temp.Length > 32))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." +
	               				callingMethod + " length must not exceed 32 characters : " );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + GetType().Name + "." +
                        								callingMethod + " length must not exceed 32 characters : " );
                    }
                }
				
				if (!LoadingFromPIF)
					ChangedCameraNameSecondLanguage = true;
				m_CameraNameSecondLanguage = value;
			}
		}
		
		public bool ChangedCameraNameSecondLanguage { get; set; }

		private byte m_SupervisionPeriodSeconds;
		
		[System.ComponentModel.Description("Supervision period seconds: ")]
		public byte SupervisionPeriodSeconds
		{
			get
			{
				return m_SupervisionPeriodSeconds;
			}
			// The rule range 0-255 is the whole range of the byte type, and the message below
			// reports that range along with the number that was passed.
			set
			{
				// Range check
				var pifValidator = new PIFValidator();
				if (!pifValidator.Validate("Rg{[0-255]}",value))
                {
                    string callingMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingMethod))
                    {
                        if (callingMethod.StartsWith("set_"))
                        {
                            callingMethod = callingMethod.Substring( 4, callingMethod.Length-4);
                        }
                    }
                    m_RPSLog.Info("Range exception. Setting " +  GetType().Name
                                    + "." + callingMethod
                                    + " to "+ value.ToString() + ": Valid range from 0-255."  );
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + GetType().Name
                                    + "." + callingMethod
                                    + " to "+ value.ToString() + ": Valid range from 0-255.");
                    }
                }
				if (!LoadingFromPIF)
					ChangedSupervisionPeriodSeconds = true;
				
				m_SupervisionPeriodSeconds = value;
			}
		}
		
		public bool ChangedSupervisionPeriodSeconds { get; set; }

		private bool m_LiveViewerUsesHTTPS;
		
		[System.ComponentModel.Description("Live Viewer uses HTTPS: ")]
		public bool LiveViewerUsesHTTPS
		{
			get
			{
				return m_LiveViewerUsesHTTPS;
			}
			// No check applies to this flag; any assignment outside a PIF load marks it changed,
			// whichever value is written.
			set
			{
				if (!LoadingFromPIF)
					ChangedLiveViewerUsesHTTPS = true;
				m_LiveViewerUsesHTTPS = value;
			}
		}

		public bool ChangedLiveViewerUsesHTTPS { get; set; }


		/// <summary>
		/// Lower-cases the name with the current culture and matches it against eleven labels;
		/// propertyIndex is unused, and an unknown name returns the empty string. Example:
		/// "LiveViewerPort" becomes "liveviewerport" and yields the converter's text for the port.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string retVal = string.Empty;
			
			//lower case compare
			propertyName = propertyName.ToLower();

			
			// A null propertyName fails at ToLower above with NullReferenceException before
			// reaching this switch.
			switch(propertyName)
			{
				case "directurloripaddress"	:	retVal = converter.ToString(DirectURLOrIPAddress);
									break;
				case "liveviewerurloripaddress"	:	retVal = converter.ToString(LiveViewerURLOrIPAddress);
									break;
				case "liveviewerport"	:	retVal = converter.ToString(LiveViewerPort);
									break;
				case "liveviewerpassword"	:	retVal = converter.ToString(LiveViewerPassword);
									break;
				case "liveviewerusernamereserved"	:	retVal = converter.ToString(LiveViewerUsernameReserved);
									break;
				case "rcpport"	:	retVal = converter.ToString(RCPPort);
									break;
				case "rcpservicepassword"	:	retVal = converter.ToString(RCPServicePassword);
									break;
				case "cameranameprimarylanguage"	:	retVal = converter.ToString(CameraNamePrimaryLanguage);
									break;
				case "cameranamesecondlanguage"	:	retVal = converter.ToString(CameraNameSecondLanguage);
									break;
				case "supervisionperiodseconds"	:	retVal = converter.ToString(SupervisionPeriodSeconds);
									break;
				case "livevieweruseshttps"	:	retVal = converter.ToString(LiveViewerUsesHTTPS);
									break;
			}
			
			return retVal;
		}

		/// <summary>
		/// Each case passes the text and the current value to converter.FromString, casts the
		/// result back to the property's type and assigns through the property, so the same length
		/// or range check and Changed-flag logic apply as for a direct assignment. Unknown names do
		/// nothing.
		/// </summary>
		public virtual 	void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			
			switch(propertyName)
			{
				case "directurloripaddress"	:	DirectURLOrIPAddress = (string)converter.FromString(value, DirectURLOrIPAddress);
									break;
				case "liveviewerurloripaddress"	:	LiveViewerURLOrIPAddress = (string)converter.FromString(value, LiveViewerURLOrIPAddress);
									break;
				// The assignment goes through the LiveViewerPort setter, so a parsed 70000 is
				// logged and thrown as a range error unless IgnoreLoadException is set.
				case "liveviewerport"	:	LiveViewerPort = (int)converter.FromString(value, LiveViewerPort);
									break;
				case "liveviewerpassword"	:	LiveViewerPassword = (string)converter.FromString(value, LiveViewerPassword);
									break;
				case "liveviewerusernamereserved"	:	LiveViewerUsernameReserved = (string)converter.FromString(value, LiveViewerUsernameReserved);
									break;
				case "rcpport"	:	RCPPort = (int)converter.FromString(value, RCPPort);
									break;
				case "rcpservicepassword"	:	RCPServicePassword = (string)converter.FromString(value, RCPServicePassword);
									break;
				case "cameranameprimarylanguage"	:	CameraNamePrimaryLanguage = (string)converter.FromString(value, CameraNamePrimaryLanguage);
									break;
				case "cameranamesecondlanguage"	:	CameraNameSecondLanguage = (string)converter.FromString(value, CameraNameSecondLanguage);
									break;
				case "supervisionperiodseconds"	:	SupervisionPeriodSeconds = (byte)converter.FromString(value, SupervisionPeriodSeconds);
									break;
				// The boolean has no check, so this case only converts the text and raises
				// ChangedLiveViewerUsesHTTPS when not loading from a PIF.
				case "livevieweruseshttps"	:	LiveViewerUsesHTTPS = (bool)converter.FromString(value, LiveViewerUsesHTTPS);
									break;
			}
		}
		
	}//class

}//namespace
