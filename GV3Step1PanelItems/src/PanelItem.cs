/*
 * PanelItem holds one panel's settings as typed properties. Each property is backed by a private
 * field and paired with a public Changed flag. Every setter stores the value and raises its flag
 * only while LoadingFromPIF is false, so values loaded in that mode stay unmarked and later edits
 * are marked. XPathGetter and XPathSetter give string access by case-insensitive property name,
 * converting through the inherited converter and indexing into the two passcode arrays. ACFailTime
 * and BatteryFailTime are range-checked through PIFValidator, which logs the failure and throws
 * unless IgnoreLoadException is set. Dispose drops both passcode arrays and then defers to the
 * base class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel;

namespace GV3Step1Panel.Items
{
	/// <summary>
	/// Settings item built on BaseSubItem, which supplies LoadingFromPIF, IgnoreLoadException,
	/// converter and disposed as used below.
	/// </summary>
	public class PanelItem : BaseSubItem
	{
		//-----ENUMERATIONS---------------------

		public enum DuressOptionEnum : byte
		{
			/// <summary>
			/// Each member is stored as a byte, and its Description attribute repeats its name;
			/// DuressOption is the only property of this type here.
			/// </summary>
			[System.ComponentModel.Description("DuressNone")] DuressNone = 0x00, 
			[System.ComponentModel.Description("DuressPlusOne")] DuressPlusOne = 0x01, 
			[System.ComponentModel.Description("DuressPlus2")] DuressPlus2 = 0x02, 
			[System.ComponentModel.Description("DuressSIA_CP01")] DuressSIA_CP01 = 0x03
		}

		/// <summary>
		/// Byte-backed nested enum with three members, 0x00 to 0x02, each tagged with a Description
		/// attribute matching its name.
		/// </summary>
		public enum KeyResponseEnum : byte
		{
			[System.ComponentModel.Description("Disabled")] Disabled = 0x00, 
			[System.ComponentModel.Description("ManualFireAlarm")] ManualFireAlarm = 0x01, 
			[System.ComponentModel.Description("KeyCustomFunction")] KeyCustomFunction = 0x02
		}

		/// <summary>
		/// Byte-backed nested enum of three members, following the same Description pattern as the
		/// others.
		/// </summary>
		public enum KeyfobPanicEnum : byte
		{
			[System.ComponentModel.Description("Disabled")] Disabled = 0x00, 
			[System.ComponentModel.Description("EnabledAndAudible")] EnabledAndAudible = 0x01, 
			[System.ComponentModel.Description("EnabledAndSilent")] EnabledAndSilent = 0x02
		}

		/// <summary>
		/// Byte-backed nested enum whose four members run from 0x00 to 0x03, with 0x03 named
		/// Unused.
		/// </summary>
		public enum SixTwelveACFailReportEnum : byte
		{
			[System.ComponentModel.Description("ReportNone")] ReportNone = 0x00, 
			[System.ComponentModel.Description("Report6Hours")] Report6Hours = 0x01, 
			[System.ComponentModel.Description("Report12Hours")] Report12Hours = 0x02, 
			[System.ComponentModel.Description("Unused")] Unused = 0x03
		}

		/// <summary>
		/// Byte-backed nested enum of five members, None plus four numbered route groups running
		/// from 0x01 to 0x04.
		/// </summary>
		public enum TimeSyncRouteGroupEnum : byte
		{
			[System.ComponentModel.Description("None")] None = 0x00, 
			[System.ComponentModel.Description("RouteGroup1")] RouteGroup1 = 0x01, 
			[System.ComponentModel.Description("RouteGroup2")] RouteGroup2 = 0x02, 
			[System.ComponentModel.Description("RouteGroup3")] RouteGroup3 = 0x03, 
			[System.ComponentModel.Description("RouteGroup4")] RouteGroup4 = 0x04
		}

		/// <summary>
		/// Byte-backed nested enum of three members; 0x00 is NotAssigned.
		/// </summary>
		public enum WirelessModuleTypeEnum : byte
		{
			[System.ComponentModel.Description("NotAssigned")] NotAssigned = 0x00, 
			[System.ComponentModel.Description("B810RadionWireless")] B810RadionWireless = 0x01, 
			[System.ComponentModel.Description("B820RadioWireless")] B820RadioWireless = 0x02
		}
		//MEMBERS
		private bool m_CancelReports;
		/// <summary>
		/// Each backing field below is read and written only through its property, except the
		/// passcode arrays, whose elements XPathSetter writes in place.
		/// </summary>
		private bool m_EnablePointUserFlag;
		private bool m_ExpandedTestReport;
		private bool m_Battery2;
		private bool m_ACTagAlong;
		private bool m_BuzzOnACBatFail;
		/// <summary>
		/// Holds a DuressOptionEnum value; nothing in this class checks that a value cast from a
		/// byte is one of the four defined members.
		/// </summary>
		private DuressOptionEnum m_DuressOption;
		/// <summary>
		/// The setter keeps this between 1 and 90 unless IgnoreLoadException lets an out-of-range
		/// value through.
		/// </summary>
		private byte m_ACFailTime;
		private bool m_EngineerDebugMode;
		/// <summary>
		/// The setter allows 0 to 90 here, one wider at the bottom than ACFailTime.
		/// </summary>
		private byte m_BatteryFailTime;
		private bool m_ACFailRestoralOnOccurrence;
		private bool m_ACFailOnOnOccurence;
		private bool m_BatteryRestoralReport;
		private bool m_BatteryFailReport;
		private bool m_AutoCallIfLogThreshold;
		private bool m_ShortWalkTestTime;
		private bool m_NormalPoll;
		private byte m_ACFailureOutput;
		private byte m_BatteryTroubleOutput;
		private byte m_LogThresholdOutput;
		private byte m_SummaryFireOutput;
		private byte m_SummaryAlarmOutput;
		private byte m_SummaryFireTroubleOutput;
		private byte m_SummaryFireSupervisoryOutput;
		private byte m_SummaryTroubleOutput;
		private byte m_SummaryBurgSupervisoryOutput;
		private byte m_ACFailDisplay;
		/// <summary>
		/// Declared as int rather than byte, and not range-checked by its setter.
		/// </summary>
		private int m_LogThresholdCount;
		/// <summary>
		/// The constructor allocates ten elements. The getter hands out this same array, so a
		/// caller who changes an element through it does not raise ChangedRPSPasscode.
		/// </summary>
		private int[] m_RPSPasscode;
		/// <summary>
		/// The constructor allocates twelve elements; element writes through the returned reference
		/// bypass the change flag just as with RPSPasscode.
		/// </summary>
		private int[] m_LocalRPSPasscode;

		/// <summary>
		/// A shared logger instance taken from RPSLog.LogSingleton; only the two range-checked
		/// setters write to it.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// The constructor clears every Changed flag first and allocates the passcode arrays last.
		/// Because the arrays are assigned through their properties, ChangedRPSPasscode and
		/// ChangedLocalRPSPasscode come out true unless LoadingFromPIF is already true at this
		/// point.
		/// </summary>
		public PanelItem() : base()
		{
			ChangedCancelReports = false;
			ChangedEnablePointUserFlag = false;
			ChangedExpandedTestReport = false;
			ChangedBattery2 = false;
			ChangedACTagAlong = false;
			ChangedBuzzOnACBatFail = false;
			ChangedDuressOption = false;
			ChangedACFailTime = false;
			ChangedEngineerDebugMode = false;
			ChangedBatteryFailTime = false;
			ChangedACFailRestoralOnOccurrence = false;
			ChangedACFailOnOnOccurence = false;
			ChangedBatteryRestoralReport = false;
			ChangedBatteryFailReport = false;
			ChangedAutoCallIfLogThreshold = false;
			ChangedShortWalkTestTime = false;
			ChangedNormalPoll = false;
			ChangedACFailureOutput = false;
			ChangedBatteryTroubleOutput = false;
			ChangedLogThresholdOutput = false;
			ChangedSummaryFireOutput = false;
			ChangedSummaryAlarmOutput = false;
			ChangedSummaryFireTroubleOutput = false;
			ChangedSummaryFireSupervisoryOutput = false;
			ChangedSummaryTroubleOutput = false;
			ChangedSummaryBurgSupervisoryOutput = false;
			ChangedACFailDisplay = false;
			ChangedLogThresholdCount = false;
			ChangedRPSPasscode = false;
			ChangedLocalRPSPasscode = false;
			// Ten elements, so valid indices for the rpspasscode path in XPathGetter and
			// XPathSetter are 0 to 9.
			RPSPasscode = new int[10];
			// Twelve elements, so indices 0 to 11 are valid for the localrpspasscode path.
			LocalRPSPasscode = new int[12];
		}

		/// <summary>
		/// The Description text is a display label ending in a colon and space. Every property
		/// below carries one in the same form.
		/// </summary>
		[System.ComponentModel.Description("Cancel Reports: ")]
		public bool CancelReports
		{
			get
			{
				return m_CancelReports;
			}
			set
			{
				// This is the pattern every setter follows: the value is always stored, but the
				// Changed flag is raised only outside PIF loading. Assigning the same value again
				// still raises the flag.
				if (!LoadingFromPIF)
				{
					ChangedCancelReports = true;
				}
				m_CancelReports = value;
			}
		}

		[System.ComponentModel.Description("Point User Flag: ")]
		public bool EnablePointUserFlag
		{
			get
			{
				return m_EnablePointUserFlag;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedEnablePointUserFlag = true;
				}
				m_EnablePointUserFlag = value;
			}
		}

		[System.ComponentModel.Description("Expanded Test Report: ")]
		public bool ExpandedTestReport
		{
			get
			{
				return m_ExpandedTestReport;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedExpandedTestReport = true;
				}
				m_ExpandedTestReport = value;
			}
		}

		[System.ComponentModel.Description("Battery 2: ")]
		public bool Battery2
		{
			get
			{
				return m_Battery2;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBattery2 = true;
				}
				m_Battery2 = value;
			}
		}

		[System.ComponentModel.Description("AC Tag Along: ")]
		public bool ACTagAlong
		{
			get
			{
				return m_ACTagAlong;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACTagAlong = true;
				}
				m_ACTagAlong = value;
			}
		}

		[System.ComponentModel.Description("Buzz on AC / Bat Fail: ")]
		public bool BuzzOnACBatFail
		{
			get
			{
				return m_BuzzOnACBatFail;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBuzzOnACBatFail = true;
				}
				m_BuzzOnACBatFail = value;
			}
		}

		[System.ComponentModel.Description("Duress Option: ")]
		public DuressOptionEnum DuressOption
		{
			get
			{
				return m_DuressOption;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDuressOption = true;
				}
				m_DuressOption = value;
			}
		}

		/// <summary>
		/// The label says seconds or minutes; the setter only checks the number against the range,
		/// with no unit.
		/// </summary>
		[System.ComponentModel.Description("AC Fail Time secs or minutes: ")]
		public byte ACFailTime
		{
			get
			{
				return m_ACFailTime;
			}
			set
			{
				// A new PIFValidator is created on each assignment, and the rule string is passed
				// to it unchanged.
				PIFValidator sf_validator = new PIFValidator();
				// The failure message below states the accepted range as 1 to 90, so 0 and
				// anything from 91 to 255 take this branch.
				if (!sf_validator.Validate("Rg{[1-90]}", value))
				{
					string msg;
					// Inside a property setter GetCurrentMethod reports the accessor name,
					// "set_ACFailTime". Stripping the first four characters leaves "ACFailTime"
					// for the message.
					string error = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(error) && error.StartsWith("set_"))
					{
						error = error.Substring(4);
					}
					// GetType gives the runtime type, so a derived class's name appears instead of
					// PanelItem. Setting 0 on a PanelItem logs "Range exception. Setting
					// PanelItem.ACFailTime to 0: Valid range from 1-90."
					msg = $"Range exception. Setting {this.GetType().Name}.{error} to {value}: Valid range from 1-90.";
					// Logging happens before the throw decision, so every rejected value is
					// recorded even when the exception is suppressed.
					m_RPSLog.Info(msg);
					// When IgnoreLoadException is true, execution falls through, and the
					// out-of-range value is stored and flagged like any other.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{error} to {value}: Valid range from 1-90.");
					}
				}
				if (!LoadingFromPIF)
				{
					ChangedACFailTime = true;
				}
				m_ACFailTime = value;
			}
		}

		[System.ComponentModel.Description("Engineering debug mode: ")]
		public bool EngineerDebugMode
		{
			get
			{
				return m_EngineerDebugMode;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedEngineerDebugMode = true;
				}
				m_EngineerDebugMode = value;
			}
		}

		/// <summary>
		/// This setter works like ACFailTime's, but the message gives 0 to 90. For example, 0
		/// passes while 91 is logged and, unless ignored, throws.
		/// </summary>
		[System.ComponentModel.Description("Battery Fail Time: ")]
		public byte BatteryFailTime
		{
			get
			{
				return m_BatteryFailTime;
			}
			set
			{
				PIFValidator sf_validator = new PIFValidator();
				if (!sf_validator.Validate("Rg{[0-90]}", value))
				{
					string msg;
					// The accessor name "set_BatteryFailTime" is trimmed to "BatteryFailTime" for
					// the message.
					string error = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(error) && error.StartsWith("set_"))
					{
						error = error.Substring(4);
					}
					msg = $"Range exception. Setting {this.GetType().Name}.{error} to {value}: Valid range from 0-90.";
					m_RPSLog.Info(msg);
					// When exceptions are ignored, the value is still written below and the change
					// flag is raised outside PIF loading.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{error} to {value}: Valid range from 0-90.");
					}
				}
				if (!LoadingFromPIF)
				{
					ChangedBatteryFailTime = true;
				}
				m_BatteryFailTime = value;
			}
		}

		[System.ComponentModel.Description("AC Fail/Restoral On Occurrence: ")]
		public bool ACFailRestoralOnOccurrence
		{
			get
			{
				return m_ACFailRestoralOnOccurrence;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailRestoralOnOccurrence = true;
				}
				m_ACFailRestoralOnOccurrence = value;
			}
		}

		[System.ComponentModel.Description("AC Fail On Occurrence: ")]
		public bool ACFailOnOnOccurence
		{
			get
			{
				return m_ACFailOnOnOccurence;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailOnOnOccurence = true;
				}
				m_ACFailOnOnOccurence = value;
			}
		}

		[System.ComponentModel.Description("Battery Restoral Report: ")]
		public bool BatteryRestoralReport
		{
			get
			{
				return m_BatteryRestoralReport;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryRestoralReport = true;
				}
				m_BatteryRestoralReport = value;
			}
		}

		[System.ComponentModel.Description("Battery Fail Report: ")]
		public bool BatteryFailReport
		{
			get
			{
				return m_BatteryFailReport;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryFailReport = true;
				}
				m_BatteryFailReport = value;
			}
		}

		[System.ComponentModel.Description("Auto Call If Log Threshold: ")]
		public bool AutoCallIfLogThreshold
		{
			get
			{
				return m_AutoCallIfLogThreshold;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedAutoCallIfLogThreshold = true;
				}
				m_AutoCallIfLogThreshold = value;
			}
		}

		[System.ComponentModel.Description("Short Walk Test Time: ")]
		public bool ShortWalkTestTime
		{
			get
			{
				return m_ShortWalkTestTime;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedShortWalkTestTime = true;
				}
				m_ShortWalkTestTime = value;
			}
		}

		[System.ComponentModel.Description("Normal Poll: ")]
		public bool NormalPoll
		{
			get
			{
				return m_NormalPoll;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedNormalPoll = true;
				}
				m_NormalPoll = value;
			}
		}

		/// <summary>
		/// This and the other output bytes below accept any value from 0 to 255; no validator runs.
		/// </summary>
		[System.ComponentModel.Description("AC Failure Output: ")]
		public byte ACFailureOutput
		{
			get
			{
				return m_ACFailureOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailureOutput = true;
				}
				m_ACFailureOutput = value;
			}
		}

		[System.ComponentModel.Description("Battery Trouble Output: ")]
		public byte BatteryTroubleOutput
		{
			get
			{
				return m_BatteryTroubleOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryTroubleOutput = true;
				}
				m_BatteryTroubleOutput = value;
			}
		}

		[System.ComponentModel.Description("Log Threshold Output: ")]
		public byte LogThresholdOutput
		{
			get
			{
				return m_LogThresholdOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedLogThresholdOutput = true;
				}
				m_LogThresholdOutput = value;
			}
		}

		[System.ComponentModel.Description("Summary Fire Output: ")]
		public byte SummaryFireOutput
		{
			get
			{
				return m_SummaryFireOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSummaryFireOutput = true;
				}
				m_SummaryFireOutput = value;
			}
		}

		[System.ComponentModel.Description("Summary Alarm Output: ")]
		public byte SummaryAlarmOutput
		{
			get
			{
				return m_SummaryAlarmOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSummaryAlarmOutput = true;
				}
				m_SummaryAlarmOutput = value;
			}
		}

		[System.ComponentModel.Description("Summary Fire Trouble Output: ")]
		public byte SummaryFireTroubleOutput
		{
			get
			{
				return m_SummaryFireTroubleOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSummaryFireTroubleOutput = true;
				}
				m_SummaryFireTroubleOutput = value;
			}
		}

		[System.ComponentModel.Description("Summary Fire Supervisory Output: ")]
		public byte SummaryFireSupervisoryOutput
		{
			get
			{
				return m_SummaryFireSupervisoryOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSummaryFireSupervisoryOutput = true;
				}
				m_SummaryFireSupervisoryOutput = value;
			}
		}

		[System.ComponentModel.Description("Summary Trouble Output: ")]
		public byte SummaryTroubleOutput
		{
			get
			{
				return m_SummaryTroubleOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSummaryTroubleOutput = true;
				}
				m_SummaryTroubleOutput = value;
			}
		}

		[System.ComponentModel.Description("Summary Burg Supervisory Output: ")]
		public byte SummaryBurgSupervisoryOutput
		{
			get
			{
				return m_SummaryBurgSupervisoryOutput;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSummaryBurgSupervisoryOutput = true;
				}
				m_SummaryBurgSupervisoryOutput = value;
			}
		}

		[System.ComponentModel.Description("AC Fail Display: ")]
		public byte ACFailDisplay
		{
			get
			{
				return m_ACFailDisplay;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailDisplay = true;
				}
				m_ACFailDisplay = value;
			}
		}

		/// <summary>
		/// Any int is accepted, negative values included.
		/// </summary>
		[System.ComponentModel.Description("Log Threshold Count: ")]
		public int LogThresholdCount
		{
			get
			{
				return m_LogThresholdCount;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedLogThresholdCount = true;
				}
				m_LogThresholdCount = value;
			}
		}

		/// <summary>
		/// Assigning a new array replaces the reference without checking its length. Valid indices
		/// for the string accessors then follow the new array's length.
		/// </summary>
		[System.ComponentModel.Description("Reserved Old RPS passcode: ")]
		public int[] RPSPasscode
		{
			get
			{
				return m_RPSPasscode;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedRPSPasscode = true;
				}
				m_RPSPasscode = value;
			}
		}

		/// <summary>
		/// Whole-array assignment raises ChangedLocalRPSPasscode, just as RPSPasscode's setter does
		/// for its own flag.
		/// </summary>
		[System.ComponentModel.Description("Local RPS Access passcode: ")]
		public int[] LocalRPSPasscode
		{
			get
			{
				return m_LocalRPSPasscode;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedLocalRPSPasscode = true;
				}
				m_LocalRPSPasscode = value;
			}
		}

		/// <summary>
		/// The name is lower-cased before matching, so "ACFailTime" and "acfailtime" both select
		/// the same case. An unmatched name returns an empty string. propertyIndex is read only for
		/// the two array cases. A null name throws at ToLower.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string value = string.Empty;
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "cancelreports":
					value = converter.ToString(CancelReports);
					break;
				case "enablepointuserflag":
					value = converter.ToString(EnablePointUserFlag);
					break;
				case "expandedtestreport":
					value = converter.ToString(ExpandedTestReport);
					break;
				case "battery2":
					value = converter.ToString(Battery2);
					break;
				case "actagalong":
					value = converter.ToString(ACTagAlong);
					break;
				case "buzzonacbatfail":
					value = converter.ToString(BuzzOnACBatFail);
					break;
				case "duressoption":
					value = converter.ToString(DuressOption);
					break;
				case "acfailtime":
					value = converter.ToString(ACFailTime);
					break;
				case "engineerdebugmode":
					value = converter.ToString(EngineerDebugMode);
					break;
				case "batteryfailtime":
					value = converter.ToString(BatteryFailTime);
					break;
				case "acfailrestoralonoccurrence":
					value = converter.ToString(ACFailRestoralOnOccurrence);
					break;
				case "acfailononoccurence":
					value = converter.ToString(ACFailOnOnOccurence);
					break;
				case "batteryrestoralreport":
					value = converter.ToString(BatteryRestoralReport);
					break;
				case "batteryfailreport":
					value = converter.ToString(BatteryFailReport);
					break;
				case "autocalliflogthreshold":
					value = converter.ToString(AutoCallIfLogThreshold);
					break;
				case "shortwalktesttime":
					value = converter.ToString(ShortWalkTestTime);
					break;
				case "normalpoll":
					value = converter.ToString(NormalPoll);
					break;
				case "acfailureoutput":
					value = converter.ToString(ACFailureOutput);
					break;
				case "batterytroubleoutput":
					value = converter.ToString(BatteryTroubleOutput);
					break;
				case "logthresholdoutput":
					value = converter.ToString(LogThresholdOutput);
					break;
				case "summaryfireoutput":
					value = converter.ToString(SummaryFireOutput);
					break;
				case "summaryalarmoutput":
					value = converter.ToString(SummaryAlarmOutput);
					break;
				case "summaryfiretroubleoutput":
					value = converter.ToString(SummaryFireTroubleOutput);
					break;
				case "summaryfiresupervisoryoutput":
					value = converter.ToString(SummaryFireSupervisoryOutput);
					break;
				case "summarytroubleoutput":
					value = converter.ToString(SummaryTroubleOutput);
					break;
				case "summaryburgsupervisoryoutput":
					value = converter.ToString(SummaryBurgSupervisoryOutput);
					break;
				case "acfaildisplay":
					value = converter.ToString(ACFailDisplay);
					break;
				case "logthresholdcount":
					value = converter.ToString(LogThresholdCount);
					break;
				case "rpspasscode":
					// An index outside the array throws IndexOutOfRangeException, and after
					// Dispose the null array throws NullReferenceException.
					value = converter.ToString(RPSPasscode[propertyIndex]);
					break;
				case "localrpspasscode":
					value = converter.ToString(LocalRPSPasscode[propertyIndex]);
					break;
			}
			return value;
		}

		/// <summary>
		/// Each case passes the property's current value to converter.FromString as its second
		/// argument and then unboxes the result. The unbox succeeds only if the returned object is
		/// exactly the property's type. Assignment goes through the property, so range checks and
		/// change flags apply.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// Name matching is case-insensitive in the same way as XPathGetter. An unmatched name
			// changes nothing and raises no error.
			propertyName = propertyName.ToLower();
			switch(propertyName)
			{
				case "cancelreports":
					CancelReports = (bool)converter.FromString(value, CancelReports);
					break;
				case "enablepointuserflag":
					EnablePointUserFlag = (bool)converter.FromString(value, EnablePointUserFlag);
					break;
				case "expandedtestreport":
					ExpandedTestReport = (bool)converter.FromString(value, ExpandedTestReport);
					break;
				case "battery2":
					Battery2 = (bool)converter.FromString(value, Battery2);
					break;
				case "actagalong":
					ACTagAlong = (bool)converter.FromString(value, ACTagAlong);
					break;
				case "buzzonacbatfail":
					BuzzOnACBatFail = (bool)converter.FromString(value, BuzzOnACBatFail);
					break;
				case "duressoption":
					DuressOption = (DuressOptionEnum)converter.FromString(value, DuressOption);
					break;
				case "acfailtime":
					// Routing through the ACFailTime setter means a string converting to 0 hits
					// the range check. It logs and, unless IgnoreLoadException is set, throws
					// ValidationException out of XPathSetter.
					ACFailTime = (byte)converter.FromString(value, ACFailTime);
					break;
				case "engineerdebugmode":
					EngineerDebugMode = (bool)converter.FromString(value, EngineerDebugMode);
					break;
				case "batteryfailtime":
					// Same path as acfailtime, but a converted 0 is accepted here because this
					// setter allows 0 to 90.
					BatteryFailTime = (byte)converter.FromString(value, BatteryFailTime);
					break;
				case "acfailrestoralonoccurrence":
					ACFailRestoralOnOccurrence = (bool)converter.FromString(value, ACFailRestoralOnOccurrence);
					break;
				case "acfailononoccurence":
					ACFailOnOnOccurence = (bool)converter.FromString(value, ACFailOnOnOccurence);
					break;
				case "batteryrestoralreport":
					BatteryRestoralReport = (bool)converter.FromString(value, BatteryRestoralReport);
					break;
				case "batteryfailreport":
					BatteryFailReport = (bool)converter.FromString(value, BatteryFailReport);
					break;
				case "autocalliflogthreshold":
					AutoCallIfLogThreshold = (bool)converter.FromString(value, AutoCallIfLogThreshold);
					break;
				case "shortwalktesttime":
					ShortWalkTestTime = (bool)converter.FromString(value, ShortWalkTestTime);
					break;
				case "normalpoll":
					NormalPoll = (bool)converter.FromString(value, NormalPoll);
					break;
				case "acfailureoutput":
					ACFailureOutput = (byte)converter.FromString(value, ACFailureOutput);
					break;
				case "batterytroubleoutput":
					BatteryTroubleOutput = (byte)converter.FromString(value, BatteryTroubleOutput);
					break;
				case "logthresholdoutput":
					LogThresholdOutput = (byte)converter.FromString(value, LogThresholdOutput);
					break;
				case "summaryfireoutput":
					SummaryFireOutput = (byte)converter.FromString(value, SummaryFireOutput);
					break;
				case "summaryalarmoutput":
					SummaryAlarmOutput = (byte)converter.FromString(value, SummaryAlarmOutput);
					break;
				case "summaryfiretroubleoutput":
					SummaryFireTroubleOutput = (byte)converter.FromString(value, SummaryFireTroubleOutput);
					break;
				case "summaryfiresupervisoryoutput":
					SummaryFireSupervisoryOutput = (byte)converter.FromString(value, SummaryFireSupervisoryOutput);
					break;
				case "summarytroubleoutput":
					SummaryTroubleOutput = (byte)converter.FromString(value, SummaryTroubleOutput);
					break;
				case "summaryburgsupervisoryoutput":
					SummaryBurgSupervisoryOutput = (byte)converter.FromString(value, SummaryBurgSupervisoryOutput);
					break;
				case "acfaildisplay":
					ACFailDisplay = (byte)converter.FromString(value, ACFailDisplay);
					break;
				case "logthresholdcount":
					// Unboxed as int, matching LogThresholdCount's declared type rather than the
					// byte used for the output properties.
					LogThresholdCount = (int)converter.FromString(value, LogThresholdCount);
					break;
				// Only one element is written, directly into the array, so the property setter
				// never runs and ChangedRPSPasscode is raised here instead. The index must be 0 to 9.
				case "rpspasscode":
					RPSPasscode[propertyIndex] = (int)converter.FromString(value, RPSPasscode[propertyIndex]);
					if (!LoadingFromPIF)
					{
						ChangedRPSPasscode = true;
					}
					break;
				// This writes a single element directly, bypassing the setter, so
				// ChangedLocalRPSPasscode is raised here. The index must be 0 to 11.
				case "localrpspasscode":
					LocalRPSPasscode[propertyIndex] = (int)converter.FromString(value, LocalRPSPasscode[propertyIndex]);
					if (!LoadingFromPIF)
					{
						ChangedLocalRPSPasscode = true;
					}
					break;
			}
		}

		/// <summary>
		/// The arrays are cleared only on the first call while disposed is false, and base.Dispose
		/// runs on every call. After this, the passcode paths in both accessors throw on the null
		/// arrays.
		/// </summary>
		public override void Dispose(bool disposing)
		{
			if (!disposed)
			{
				this.m_RPSPasscode = null;
				this.m_LocalRPSPasscode = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Setters raise these flags, and the constructor clears them. Nothing else in this class
		/// sets them back to false, so a caller must reset them after consuming the changes.
		/// </summary>
		public bool ChangedCancelReports { get; set; }

		public bool ChangedEnablePointUserFlag { get; set; }

		public bool ChangedExpandedTestReport { get; set; }

		public bool ChangedBattery2 { get; set; }

		public bool ChangedACTagAlong { get; set; }

		public bool ChangedBuzzOnACBatFail { get; set; }

		public bool ChangedDuressOption { get; set; }

		public bool ChangedACFailTime { get; set; }

		public bool ChangedEngineerDebugMode { get; set; }

		public bool ChangedBatteryFailTime { get; set; }

		public bool ChangedACFailRestoralOnOccurrence { get; set; }

		public bool ChangedACFailOnOnOccurence { get; set; }

		public bool ChangedBatteryRestoralReport { get; set; }

		public bool ChangedBatteryFailReport { get; set; }

		public bool ChangedAutoCallIfLogThreshold { get; set; }

		public bool ChangedShortWalkTestTime { get; set; }

		public bool ChangedNormalPoll { get; set; }

		public bool ChangedACFailureOutput { get; set; }

		public bool ChangedBatteryTroubleOutput { get; set; }

		public bool ChangedLogThresholdOutput { get; set; }

		public bool ChangedSummaryFireOutput { get; set; }

		public bool ChangedSummaryAlarmOutput { get; set; }

		public bool ChangedSummaryFireTroubleOutput { get; set; }

		public bool ChangedSummaryFireSupervisoryOutput { get; set; }

		public bool ChangedSummaryTroubleOutput { get; set; }

		public bool ChangedSummaryBurgSupervisoryOutput { get; set; }

		public bool ChangedACFailDisplay { get; set; }

		public bool ChangedLogThresholdCount { get; set; }

		/// <summary>
		/// Also raised by XPathSetter's element write, which bypasses the property setter.
		/// </summary>
		public bool ChangedRPSPasscode { get; set; }

		/// <summary>
		/// Raised by whole-array assignment and by XPathSetter's single-element write, the latter
		/// only outside PIF loading.
		/// </summary>
		public bool ChangedLocalRPSPasscode { get; set; }

	}
}
