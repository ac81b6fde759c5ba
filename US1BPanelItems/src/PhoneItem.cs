/*
 * Models phone and modem settings: booleans, an enum baud rate, four enum report formats, several
 * byte values and five int arrays created with 24 elements, each field with its own change flag.
 * Every setter raises its flag unless LoadingFromPIF is set. Three byte setters first check a
 * range through PIFValidator, logging a miss and throwing ValidationException unless
 * IgnoreLoadException is set. XPathGetter and XPathSetter map lowercased property names onto these
 * members, using propertyIndex to pick an array element. Dispose drops the array references before
 * deferring to the base.
 */
using System.ComponentModel;
using System.Linq;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using AutoMapper.Internal;
using AutoMapper.Configuration;
using AutoMapper.Mappers;
using AutoMapper.Execution;
using System.ComponentModel.DataAnnotations;

//Generated On :08/04/2020 08:08:19
namespace US1BPanel.Items
{
	/// <summary>
	/// C# ACCSII PIF Model for Phone
	/// </summary>
	public class PhoneItem : BaseSubItem
	{

	#region Enums

		/// <summary>
		/// Byte-backed, from 0 for Baud300 to 3 for Unused; XPathSetter turns strings into these
		/// through the inherited converter.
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
			Unused
		}
		/// <summary>
		/// Shared by all four PhoneNFormat properties, from 0 (Unused) to 3 (Unused1); no setter
		/// checks that a value is one of these members.
		/// </summary>
		public enum PhoneFormatsEnum : byte
		{
			[Description("Unused")]
			Unused, 
			[Description("ExtendedContactID")]
			ExtendedContactID, 
			[Description("ModemFormat")]
			ModemFormat, 
			[Description("Unused1")]
			Unused1
		}

	#endregion

	#region Fields

        /// <summary>
        /// Backing fields; only writes to LineSniffDebounceTime, AnswerArmed, AnswerDisarmed and
        /// AckWaitTimeInvisible are range-checked.
        /// </summary>
        private bool m_DTMFDialing;
		private bool m_TwoPhoneLines;
		private bool m_PhoneSupervisionMessages;
		private bool m_RPSLineMonitor;
		private bool m_RPSCallBack;
		private ModemRateEnum m_ModemBaudRate;
		private bool m_BuzzOnPhoneFailure;
		private bool m_AlarmOnPhoneFailure;
		private byte m_LineSniffDebounceTime;
		private byte m_AnswerArmed;
		private byte m_AnswerDisarmed;
		private PhoneFormatsEnum m_Phone1Format;
		private PhoneFormatsEnum m_Phone2Format;
		private PhoneFormatsEnum m_Phone3Format;
		private PhoneFormatsEnum m_Phone4Format;
		private byte m_AckWaitTimeInvisible;
		/// <summary>
		/// The getters hand out these same array references, so a caller writing into a returned
		/// array changes the item without raising any change flag.
		/// </summary>
		private int[] m_PhoneNum1;
		private int[] m_PhoneNum2;
		private int[] m_PhoneNum3;
		private int[] m_PhoneNum4;
		private int[] m_RPSPhoneNum;
		private byte m_PhoneFailOutput;
		
	#endregion

	#region Track Item Changes

		// generated code.
		public bool ChangedDTMFDialing { get; set; }
		// generated code.
		public bool ChangedTwoPhoneLines { get; set; }
		// generated code.
		public bool ChangedPhoneSupervisionMessages { get; set; }
		// generated code.
		public bool ChangedRPSLineMonitor { get; set; }
		// generated code.
		public bool ChangedRPSCallBack { get; set; }
		// generated code.
		public bool ChangedModemBaudRate { get; set; }
		// generated code.
		public bool ChangedBuzzOnPhoneFailure { get; set; }
		// generated code.
		public bool ChangedAlarmOnPhoneFailure { get; set; }
		// generated code.
		public bool ChangedLineSniffDebounceTime { get; set; }
		// generated code.
		public bool ChangedAnswerArmed { get; set; }
		// generated code.
		public bool ChangedAnswerDisarmed { get; set; }
		// generated code.
		public bool ChangedPhone1Format { get; set; }
		// generated code.
		public bool ChangedPhone2Format { get; set; }
		// generated code.
		public bool ChangedPhone3Format { get; set; }
		// generated code.
		public bool ChangedPhone4Format { get; set; }
		// generated code.
		public bool ChangedAckWaitTimeInvisible { get; set; }
		// generated code.
		public bool ChangedPhoneNum1 { get; set; }
		// generated code.
		public bool ChangedPhoneNum2 { get; set; }
		// generated code.
		public bool ChangedPhoneNum3 { get; set; }
		// generated code.
		public bool ChangedPhoneNum4 { get; set; }
		// generated code.
		public bool ChangedRPSPhoneNum { get; set; }
		// generated code.
		public bool ChangedPhoneFailOutput { get; set; }

	#endregion

	#region Properties

		/// <summary>
		/// the log file for recording all operations.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

	#endregion

	#region Constructors

		/// <summary>
		/// Initializes the change flags and the phone number arrays.
		/// </summary>
		public PhoneItem()
		{
			ChangedDTMFDialing = false;
			ChangedTwoPhoneLines = false;
			ChangedPhoneSupervisionMessages = false;
			ChangedRPSLineMonitor = false;
			ChangedRPSCallBack = false;
			ChangedModemBaudRate = false;
			ChangedBuzzOnPhoneFailure = false;
			ChangedAlarmOnPhoneFailure = false;
			ChangedLineSniffDebounceTime = false;
			ChangedAnswerArmed = false;
			ChangedAnswerDisarmed = false;
			ChangedPhone1Format = false;
			ChangedPhone2Format = false;
			ChangedPhone3Format = false;
			ChangedPhone4Format = false;
			ChangedAckWaitTimeInvisible = false;
			ChangedPhoneNum1 = false;
			ChangedPhoneNum2 = false;
			ChangedPhoneNum3 = false;
			ChangedPhoneNum4 = false;
			ChangedRPSPhoneNum = false;
			// The flags are cleared before the arrays are created below; those assignments run the
			// PhoneNumN setters, so the array flags come out true if LoadingFromPIF is false at
			// this point.
			ChangedPhoneFailOutput = false;
			//Initialize arrays
			PhoneNum1 = new int[24];
			// Each array gets 24 elements, so the valid propertyIndex values in the XPath methods
			// are 0 to 23 unless a setter later supplies another array.
			PhoneNum2 = new int[24];
			PhoneNum3 = new int[24];
			PhoneNum4 = new int[24];
			RPSPhoneNum = new int[24];
		}
	#endregion

	#region Properties

		[Description("DTMF Dialing: ")]
		public bool DTMFDialing
		{
			get
			{
				return m_DTMFDialing;

			}
 			set
			{

				// As in every setter here, a PIF load stores the value silently, while any other
				// write raises the flag, even when the value is unchanged.
				if (!LoadingFromPIF)
					ChangedDTMFDialing = true;

				
				m_DTMFDialing = value;
			}
		}	
		// generated code.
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
					ChangedTwoPhoneLines = true;

				
				m_TwoPhoneLines = value;
			}
		}	
		// generated code.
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
					ChangedPhoneSupervisionMessages = true;

				
				m_PhoneSupervisionMessages = value;
			}
		}	
		// generated code.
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
					ChangedRPSLineMonitor = true;

				
				m_RPSLineMonitor = value;
			}
		}	
		// generated code.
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
					ChangedRPSCallBack = true;

				
				m_RPSCallBack = value;
			}
		}	
		// generated code.
		[Description("Modem Baud Rate: ")]
		public ModemRateEnum ModemBaudRate
		{
			get
			{
				return m_ModemBaudRate;

			}
 			// Any byte-backed ModemRateEnum is stored, including values above Unused (3) produced
 			// by a cast, since nothing here checks membership.
 			set
			{

				if (!LoadingFromPIF)
					ChangedModemBaudRate = true;

				
				m_ModemBaudRate = value;
			}
		}	
		// generated code.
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
					ChangedBuzzOnPhoneFailure = true;

				
				m_BuzzOnPhoneFailure = value;
			}
		}	
		// generated code.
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
					ChangedAlarmOnPhoneFailure = true;

				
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
				// The pattern carries the 0-240 range named in the message. For 241 the check
				// fails, the log reads "Setting PhoneItem.LineSniffDebounceTime to 241", and
				// ValidationException is thrown; with IgnoreLoadException set, the setter goes on,
				// stores 241 and flags it.
				if(!new PIFValidator().Validate("Rg{[0-240]}", value))
				{
					//Get the current method name
					string methName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
					
					//remove the set_ from the beginning of the method name and log the exception
					if(!string.IsNullOrWhiteSpace(methName) && methName.StartsWith("set_"))
						methName = methName.Substring(4);
					// GetCurrentMethod inside the setter yields "set_LineSniffDebounceTime", and
					// dropping the first four characters leaves the property name used in both
					// messages. The miss is logged at Info level before any throw, so it is
					// recorded either way.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, methName, value.ToString()));
					
					// When the exception is thrown, the field and its change flag keep their
					// previous state, because the store comes after this check.
					if(!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, methName, value.ToString()));
				}

				if (!LoadingFromPIF)
					ChangedLineSniffDebounceTime = true;

				// Reached for in-range values, and for out-of-range ones when IgnoreLoadException
				// lets the setter continue.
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
				// Same check with a 0-15 range: 15 passes, while 16 is logged and rejected unless
				// IgnoreLoadException is set.
				if(!new PIFValidator().Validate("Rg{[0-15]}", value))
				{
					//Get the current method name
					string methName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
					
					//remove the set_ from the beginning of the method name and log the exception
					if(!string.IsNullOrWhiteSpace(methName) && methName.StartsWith("set_"))
						methName = methName.Substring(4);
					// Both the log line and the exception text carry the rejected value, e.g. "to
					// 16: Valid range from 0-15."
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, methName, value.ToString()));
					
					if(!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, methName, value.ToString()));
				}

				if (!LoadingFromPIF)
					ChangedAnswerArmed = true;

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
				// Same 0-15 rule and the same log-then-throw path as AnswerArmed.
				if(!new PIFValidator().Validate("Rg{[0-15]}", value))
				{
					//Get the current method name
					string methName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
					
					//remove the set_ from the beginning of the method name and log the exception
					if(!string.IsNullOrWhiteSpace(methName) && methName.StartsWith("set_"))
						methName = methName.Substring(4);
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, methName, value.ToString()));
					
					if(!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, methName, value.ToString()));
				}

				if (!LoadingFromPIF)
					ChangedAnswerDisarmed = true;

				
				m_AnswerDisarmed = value;
			}
		}	
		// generated code.
		[Description("Phone 1 Format: ")]
		public PhoneFormatsEnum Phone1Format
		{
			get
			{
				return m_Phone1Format;

			}
 			set
			{

				if (!LoadingFromPIF)
					ChangedPhone1Format = true;

				
				m_Phone1Format = value;
			}
		}	
		// generated code.
		[Description("Phone 2 Format: ")]
		public PhoneFormatsEnum Phone2Format
		{
			get
			{
				return m_Phone2Format;

			}
 			set
			{

				if (!LoadingFromPIF)
					ChangedPhone2Format = true;

				
				m_Phone2Format = value;
			}
		}	
		// generated code.
		[Description("Phone 3 Format: ")]
		public PhoneFormatsEnum Phone3Format
		{
			get
			{
				return m_Phone3Format;

			}
 			set
			{

				if (!LoadingFromPIF)
					ChangedPhone3Format = true;

				
				m_Phone3Format = value;
			}
		}	
		// generated code.
		[Description("Phone 4 Format: ")]
		public PhoneFormatsEnum Phone4Format
		{
			get
			{
				return m_Phone4Format;

			}
 			set
			{

				if (!LoadingFromPIF)
					ChangedPhone4Format = true;

				
				m_Phone4Format = value;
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
				// Shares the 0-240 bound and the log-then-throw flow of LineSniffDebounceTime.
				if(!new PIFValidator().Validate("Rg{[0-240]}", value))
				{
					//Get the current method name
					string methName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
					
					//remove the set_ from the beginning of the method name and log the exception
					if(!string.IsNullOrWhiteSpace(methName) && methName.StartsWith("set_"))
						methName = methName.Substring(4);
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, methName, value.ToString()));
					
					if(!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, methName, value.ToString()));
				}

				if (!LoadingFromPIF)
					ChangedAckWaitTimeInvisible = true;

				m_AckWaitTimeInvisible = value;
			}
		}	
		// generated code.
		[Description("Phone  1: ")]
		public int[] PhoneNum1
		{
			get
			{
				return m_PhoneNum1;

			}
 			// Replaces the whole array reference without a length check, so a shorter array
 			// narrows the indexes the XPath methods can reach.
 			set
			{

				if (!LoadingFromPIF)
					ChangedPhoneNum1 = true;

				
				m_PhoneNum1 = value;
			}
		}	
		// generated code.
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
					ChangedPhoneNum2 = true;

				
				m_PhoneNum2 = value;
			}
		}	
		// generated code.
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
					ChangedPhoneNum3 = true;

				
				m_PhoneNum3 = value;
			}
		}	
		// generated code.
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
					ChangedPhoneNum4 = true;

				
				m_PhoneNum4 = value;
			}
		}	
		// generated code.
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
					ChangedRPSPhoneNum = true;

				
				m_RPSPhoneNum = value;
			}
		}	
		// generated code.
		[Description("Phone Fail Output: ")]
		public byte PhoneFailOutput
		{
			get
			{
				return m_PhoneFailOutput;

			}
 			// Unlike the three range-checked byte properties, this one accepts any byte from 0 to
 			// 255.
 			set
			{

				if (!LoadingFromPIF)
					ChangedPhoneFailOutput = true;

				
				m_PhoneFailOutput = value;
			}
		}
	#endregion

	#region XPath Getter and Setter

		/// <summary>
		/// Returns the value of the named property as string.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Starts empty, so a name not matched below yields the empty string.
			string ret = string.Empty;
		
			//Normalize to lower to ignore case
			propertyName = propertyName.ToLower();

			// propertyName arrives lowercased, e.g. "RPSPhoneNum" becomes "rpsphonenum", and a
			// null name throws NullReferenceException from ToLower. propertyIndex matters only for
			// the five array cases; the other cases ignore it.
			switch(propertyName)
			{
				case "dtmfdialing": 
					ret = converter.ToString(DTMFDialing);
					break;
				case "twophonelines": 
					ret = converter.ToString(TwoPhoneLines);
					break;
				case "phonesupervisionmessages": 
					ret = converter.ToString(PhoneSupervisionMessages);
					break;
				case "rpslinemonitor": 
					ret = converter.ToString(RPSLineMonitor);
					break;
				case "rpscallback": 
					ret = converter.ToString(RPSCallBack);
					break;
				case "modembaudrate": 
					ret = converter.ToString(ModemBaudRate);
					break;
				case "buzzonphonefailure": 
					ret = converter.ToString(BuzzOnPhoneFailure);
					break;
				case "alarmonphonefailure": 
					ret = converter.ToString(AlarmOnPhoneFailure);
					break;
				case "linesniffdebouncetime": 
					ret = converter.ToString(LineSniffDebounceTime);
					break;
				case "answerarmed": 
					ret = converter.ToString(AnswerArmed);
					break;
				case "answerdisarmed": 
					ret = converter.ToString(AnswerDisarmed);
					break;
				case "phone1format": 
					ret = converter.ToString(Phone1Format);
					break;
				case "phone2format": 
					ret = converter.ToString(Phone2Format);
					break;
				case "phone3format": 
					ret = converter.ToString(Phone3Format);
					break;
				case "phone4format": 
					ret = converter.ToString(Phone4Format);
					break;
				case "ackwaittimeinvisible": 
					ret = converter.ToString(AckWaitTimeInvisible);
					break;
				case "phonenum1": 
					// Reads one element, e.g. index 3 reads the fourth entry; an index outside the
					// array throws IndexOutOfRangeException, and after Dispose the null array
					// throws NullReferenceException.
					ret = converter.ToString(PhoneNum1[propertyIndex]);
					break;
				case "phonenum2": 
					ret = converter.ToString(PhoneNum2[propertyIndex]);
					break;
				case "phonenum3": 
					ret = converter.ToString(PhoneNum3[propertyIndex]);
					break;
				case "phonenum4": 
					ret = converter.ToString(PhoneNum4[propertyIndex]);
					break;
				case "rpsphonenum": 
					ret = converter.ToString(RPSPhoneNum[propertyIndex]);
					break;
				case "phonefailoutput": 
					ret = converter.ToString(PhoneFailOutput);
					break;
				default:
					break; 
			}
			return ret;
		}

		/// <summary>
		/// Converts the string value and sets the named property.
		/// </summary>
		public virtual void  XPathSetter(string propertyName, int propertyIndex, string value)
		{
			//Normalize to lower to ignore case
			propertyName = propertyName.ToLower();

			// Scalar cases assign through the property setters, so range checks, logging and
			// change flags all apply to string writes.
			switch(propertyName)
			{
				case "dtmfdialing": 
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
				case "modembaudrate": 
					ModemBaudRate = (ModemRateEnum)converter.FromString(value, ModemBaudRate);
					break;
				case "buzzonphonefailure": 
					BuzzOnPhoneFailure = (bool)converter.FromString(value, BuzzOnPhoneFailure);
					break;
				case "alarmonphonefailure": 
					AlarmOnPhoneFailure = (bool)converter.FromString(value, AlarmOnPhoneFailure);
					break;
				case "linesniffdebouncetime": 
					// The converted byte goes through the setter, so a converted value of 241 is
					// rejected there just as a direct assignment would be.
					LineSniffDebounceTime = (byte)converter.FromString(value, LineSniffDebounceTime);
					break;
				case "answerarmed": 
					AnswerArmed = (byte)converter.FromString(value, AnswerArmed);
					break;
				case "answerdisarmed": 
					AnswerDisarmed = (byte)converter.FromString(value, AnswerDisarmed);
					break;
				case "phone1format": 
					Phone1Format = (PhoneFormatsEnum)converter.FromString(value, Phone1Format);
					break;
				case "phone2format": 
					Phone2Format = (PhoneFormatsEnum)converter.FromString(value, Phone2Format);
					break;
				case "phone3format": 
					Phone3Format = (PhoneFormatsEnum)converter.FromString(value, Phone3Format);
					break;
				case "phone4format": 
					Phone4Format = (PhoneFormatsEnum)converter.FromString(value, Phone4Format);
					break;
				case "ackwaittimeinvisible": 
					AckWaitTimeInvisible = (byte)converter.FromString(value, AckWaitTimeInvisible);
					break;
				case "phonenum1": 
					// Writes the element in place rather than through the PhoneNum1 setter, so
					// this path does not raise ChangedPhoneNum1; the same holds for the other four
					// arrays below.
					PhoneNum1[propertyIndex] = (int)converter.FromString(value, PhoneNum1[propertyIndex]);
					break;
				case "phonenum2": 
					PhoneNum2[propertyIndex] = (int)converter.FromString(value, PhoneNum2[propertyIndex]);
					break;
				case "phonenum3": 
					PhoneNum3[propertyIndex] = (int)converter.FromString(value, PhoneNum3[propertyIndex]);
					break;
				case "phonenum4": 
					PhoneNum4[propertyIndex] = (int)converter.FromString(value, PhoneNum4[propertyIndex]);
					break;
				case "rpsphonenum": 
					// Follows the same in-place element write, with indexes 0-23 valid for the
					// array the constructor creates.
					RPSPhoneNum[propertyIndex] = (int)converter.FromString(value, RPSPhoneNum[propertyIndex]);
					break;
				case "phonefailoutput": 
					PhoneFailOutput = (byte)converter.FromString(value, PhoneFailOutput);
					break;
				default:
					break; 
			}
		
		}

	#endregion
	#region IDisposable

		/// <summary>
		/// Dispose Method	
		/// </summary>
		public override void Dispose(bool disposing)
		{
			// The arrays are released only while disposed is false; base.Dispose runs on every
			// call, and afterwards the array cases of the XPath methods meet null references.
			if (!disposed)
			{
				// Only the array references are cleared; the scalar fields keep their values.
				m_PhoneNum1 = null;
				m_PhoneNum2 = null;
				m_PhoneNum3 = null;
				m_PhoneNum4 = null;
				m_RPSPhoneNum = null;
			}
			base.Dispose(disposing);
		}

	#endregion

	}
}
