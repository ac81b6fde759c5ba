/*
 * Holds one panel style's system-feature, output and passcode settings. Each setting sits in a
 * private field behind a property, and the property's setter raises a matching Changed flag unless
 * the inherited LoadingFromPIF is true, so values loaded that way stay unmarked while later edits
 * are tracked. XPathGetter and XPathSetter give access by name: they lowercase the name, switch to
 * the matching property and convert through the inherited converter. XPathSetter assigns through
 * the property setters, so its writes mark Changed flags exactly as direct assignments do. Dispose
 * drops the passcode array and then defers to the base class.
 */
using System;
using System.ComponentModel;

using BasePanel;
using BasePanel.Log;

namespace GV3Step2Panel.Items
{
	/// <summary>
	///  This Class defines the PanelItem for the Style of GV3Step2.
	///  The data contained here is unique to the GV3Step2.
	/// </summary>
	public class PanelItem : BaseSubItem
	{
		#region Enums

		/// <summary>
		/// Stored as a byte; members after the explicit zero count up implicitly, so
		/// B820RadioWireless is 2. Each Description attribute repeats the member name.
		/// </summary>
		public enum WirelessModuleTypeEnum : byte
		{
			[Description("NotAssigned")]
			NotAssigned = 0,
			[Description("B810RadionWireless")]
			B810RadionWireless,
			[Description("B820RadioWireless")]
			B820RadioWireless
		}

		/// <summary>
		/// Backs DuressOption. The values run 0 to 3, with DuressSIA_CP01 as 3, and fit the byte
		/// base type.
		/// </summary>
		public enum DuressOptionEnum : byte
		{
			[Description("DuressNone")]
			DuressNone = 0,
			[Description("DuressPlusOne")]
			DuressPlusOne,
			[Description("DuressPlus2")]
			DuressPlus2,
			[Description("DuressSIA_CP01")]
			DuressSIA_CP01
		}

		/// <summary>
		/// Backs SixHour12HourACFailReport. ReportNone is 0, Report6Hours is 1, Report12Hours is 2
		/// and Unused is 3.
		/// </summary>
		public enum SixTwelveACFailReportEnum : byte
		{
			[Description("ReportNone")]
			ReportNone = 0,
			[Description("Report6Hours")]
			Report6Hours,
			[Description("Report12Hours")]
			Report12Hours,
			[Description("Unused")]
			Unused
		}

		/// <summary>
		/// None is 0, and RouteGroup1 through RouteGroup4 take 1 through 4, so each member's number
		/// matches its group number.
		/// </summary>
		public enum TimeSyncRouteGroupEnum : byte
		{
			[Description("None")]
			None = 0,
			[Description("RouteGroup1")]
			RouteGroup1,
			[Description("RouteGroup2")]
			RouteGroup2,
			[Description("RouteGroup3")]
			RouteGroup3,
			[Description("RouteGroup4")]
			RouteGroup4
		}

		/// <summary>
		/// Disabled is 0, ManualFireAlarm is 1 and KeyCustomFunction is 2. The trailing comma after
		/// the last member is allowed by C# and adds no value.
		/// </summary>
		public enum KeyResponseEnum : byte
		{
			[Description("Disabled")]
			Disabled = 0,
			[Description("ManualFireAlarm")]
			ManualFireAlarm,
			[Description("KeyCustomFunction")]
			KeyCustomFunction,
		}

		/// <summary>
		/// Disabled is 0, EnabledAndAudible is 1 and EnabledAndSilent is 2.
		/// </summary>
		public enum KeyfobPanicEnum : byte
		{
			[Description("Disabled")]
			Disabled = 0,
			[Description("EnabledAndAudible")]
			EnabledAndAudible,
			[Description("EnabledAndSilent")]
			EnabledAndSilent
		}

		#endregion  // Enums

		#region Logger
		/// <summary>
		/// Taken from the logging singleton when the field initializer runs, before the constructor
		/// body.
		/// </summary>
		RPSLog m_RPSLog = RPSLog.LogSingleton;
		#endregion  // Logger

		#region Members or Properties

		/// <summary>
		/// The backing fields for the boolean feature settings. Code outside this class reaches
		/// them only through the properties below, which is what keeps the Changed flags in step
		/// with edits.
		/// </summary>
		bool m_CancelReports;
		bool m_EnablePointUserFlag;
		bool m_ExpandedTestReport;
		bool m_ACTagAlong;
		bool m_BuzzOnACBatFail;

		/// <summary>
		/// Starts at DuressNone (0), the default for an enum field.
		/// </summary>
		DuressOptionEnum m_DuressOption;

		bool m_ACFailRestoralOnOccurrence;
		bool m_ReservedSecondLanguageCustomText;
		bool m_BatteryFailRestoralReport;
		bool m_AutoCallIfLogThreshold;

		/// <summary>
		/// Starts at ReportNone (0) until it is loaded or set.
		/// </summary>
		SixTwelveACFailReportEnum m_SixHour12HourACFailReport;

		/// <summary>
		/// Held as an int with no range limits, so any int value written here is stored unchanged.
		/// </summary>
		int m_ACFailTime;

		/// <summary>
		/// These output fields are bytes, so each holds 0 to 255. XPathSetter converts the text and
		/// then casts the result to byte before storing it.
		/// </summary>
		byte m_ACFailureOutput; // Output
		byte m_BatteryTroubleOutput; // Output
		byte m_LogThresholdOutput; // Output
		byte m_SummaryFireOutput; // Output
		byte m_SummaryAlarmOutput; // Output
		byte m_SummaryFireTroubleOutput; // Output
		byte m_SummaryFireSupervisoryOutput; // Output
		byte m_SummaryTroubleOutput; // Output
		byte m_SummaryBurgSupervisoryOutput; // Output
		/// <summary>
		/// Grouped with the outputs but kept as a plain byte, under its own Changed flag.
		/// </summary>
		byte m_ACFailDisplay;

		/// <summary>
		/// An int like ACFailTime, with no bounds check in its setter.
		/// </summary>
		int m_LogThresholdCount;

		// Change Flags
		public bool ChangedCancelReports { get; set; } = false;
		/// <summary>
		/// Each flag becomes true the first time its property is assigned while LoadingFromPIF is
		/// false, and nothing in this class sets it back to true on any other path. Outside the
		/// constructor, only external code can clear these flags.
		/// </summary>
		public bool ChangedEnablePointUserFlag { get; set; } = false;
		public bool ChangedExpandedTestReport { get; set; } = false;
		public bool ChangedACTagAlong { get; set; } = false;
		public bool ChangedBuzzOnACBatFail { get; set; } = false;
		public bool ChangedDuressOption { get; set; } = false;
		public bool ChangedACFailRestoralOnOccurrence { get; set; } = false;
		public bool ChangedReservedSecondLanguageCustomText { get; set; } = false;
		public bool ChangedBatteryFailRestoralReport { get; set; } = false;
		public bool ChangedAutoCallIfLogThreshold { get; set; } = false;
		public bool ChangedSixHour12HourACFailReport { get; set; } = false;
		public bool ChangedACFailTime { get; set; } = false;
		public bool ChangedACFailureOutput { get; set; } = false;
		public bool ChangedBatteryTroubleOutput { get; set; } = false;
		public bool ChangedLogThresholdOutput { get; set; } = false;
		public bool ChangedSummaryFireOutput { get; set; } = false;
		public bool ChangedSummaryAlarmOutput { get; set; } = false;
		public bool ChangedSummaryFireTroubleOutput { get; set; } = false;
		public bool ChangedSummaryFireSupervisoryOutput { get; set; } = false;
		public bool ChangedSummaryTroubleOutput { get; set; } = false;
		public bool ChangedSummaryBurgSupervisoryOutput { get; set; } = false;
		public bool ChangedACFailDisplay { get; set; } = false;
		public bool ChangedLogThresholdCount { get; set; } = false;
		public bool ChangedReservedOldRPSPasscode { get; set; } = false;

		/// <summary>
		/// Created with ten elements in the constructor. The indexed getter and setter paths rely
		/// on this array being present.
		/// </summary>
		int[] m_ReservedOldRPSPasscode;

		#endregion  // Members or Properties

		#region Constructor

		/// <summary>
		/// Calls the base constructor first, so the inherited members, including LoadingFromPIF,
		/// exist before the flags are cleared and the array is assigned.
		/// </summary>
		public PanelItem() : base()
		{
			ChangedCancelReports = false;
			ChangedEnablePointUserFlag = false;
			ChangedExpandedTestReport = false;
			ChangedACTagAlong = false;
			ChangedBuzzOnACBatFail = false;
			ChangedDuressOption = false;
			ChangedACFailRestoralOnOccurrence = false;
			ChangedReservedSecondLanguageCustomText = false;
			ChangedBatteryFailRestoralReport = false;
			ChangedAutoCallIfLogThreshold = false;
			ChangedSixHour12HourACFailReport = false;
			ChangedACFailTime = false;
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
			ChangedReservedOldRPSPasscode = false;

			// This goes through the property, so the setter runs after the flag was cleared just
			// above. Unless LoadingFromPIF is already true at this point,
			// ChangedReservedOldRPSPasscode is true again when the constructor returns. Every
			// element of the new array starts at 0.
			ReservedOldRPSPasscode = new int[10];
		}

		#endregion  // Constructor

		#region Properties

		#region Item System Features

		[Description("Cancel Reports: ")]
		public bool CancelReports
		{
			get { return m_CancelReports; }
			set
			{
				// The Changed flag is set before the value is stored and without comparing against
				// the old value. For example, assigning false while the value is already false
				// still sets ChangedCancelReports to true. The same pattern repeats in every
				// property setter below.
				if (!this.LoadingFromPIF)
					ChangedCancelReports = true;

				m_CancelReports = value;
			}
		}

		[Description("Point User Flag: ")]
		public bool EnablePointUserFlag
		{
			get { return m_EnablePointUserFlag; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedEnablePointUserFlag = true;

				m_EnablePointUserFlag = value;
			}
		}

		[Description("Expanded Test Report: ")]
		public bool ExpandedTestReport
		{
			get { return m_ExpandedTestReport; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedExpandedTestReport = true;

				m_ExpandedTestReport = value;
			}
		}

		[Description("AC Tag Along: ")]
		public bool ACTagAlong
		{
			get { return m_ACTagAlong; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedACTagAlong = true;

				m_ACTagAlong = value;
			}
		}

		[Description("Buzz on AC / Bat Fail: ")]
		public bool BuzzOnACBatFail
		{
			get { return m_BuzzOnACBatFail; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedBuzzOnACBatFail = true;

				m_BuzzOnACBatFail = value;
			}
		}

		/// <summary>
		/// Any DuressOptionEnum value is accepted, including a cast byte outside 0 to 3, because
		/// the setter does no validation.
		/// </summary>
		[Description("Duress Option: ")]
		public DuressOptionEnum DuressOption
		{
			get { return m_DuressOption; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedDuressOption = true;

				m_DuressOption = value;
			}
		}

		[Description("AC Fail/Restoral On Occurrence: ")]
		public bool ACFailRestoralOnOccurrence
		{
			get { return m_ACFailRestoralOnOccurrence; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedACFailRestoralOnOccurrence = true;

				m_ACFailRestoralOnOccurrence = value;
			}
		}

		/// <summary>
		/// Tracked and serialized in the same way as the other booleans, under its own Changed
		/// flag.
		/// </summary>
		[Description("Reserved - Second Language Custom Text: ")]
		public bool ReservedSecondLanguageCustomText
		{
			get { return m_ReservedSecondLanguageCustomText; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedReservedSecondLanguageCustomText = true;

				m_ReservedSecondLanguageCustomText = value;
			}
		}

		[Description("Battery Fail/Restoral Report: ")]
		public bool BatteryFailRestoralReport
		{
			get { return m_BatteryFailRestoralReport; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedBatteryFailRestoralReport = true;

				m_BatteryFailRestoralReport = value;
			}
		}

		[Description("Auto Call If Log Threshold: ")]
		public bool AutoCallIfLogThreshold
		{
			get { return m_AutoCallIfLogThreshold; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedAutoCallIfLogThreshold = true;

				m_AutoCallIfLogThreshold = value;
			}
		}

		/// <summary>
		/// Behaves like DuressOption: it stores the enum value as given and raises the flag outside
		/// PIF loading.
		/// </summary>
		[Description("6 hr/12 hr AC Fail Report: ")]
		public SixTwelveACFailReportEnum SixHour12HourACFailReport
		{
			get { return m_SixHour12HourACFailReport; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSixHour12HourACFailReport = true;

				m_SixHour12HourACFailReport = value;
			}
		}

		/// <summary>
		/// The int is stored exactly as given. Text from XPathSetter becomes the value of the int
		/// cast applied to the converter's result.
		/// </summary>
		[Description("AC Fail Time: ")]
		public int ACFailTime
		{
			get { return m_ACFailTime; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedACFailTime = true;

				m_ACFailTime = value;
			}
		}
		#endregion  // Item System Features

		#region Outputs

		/// <summary>
		/// Each output property below stores one byte. A text value that converts to something
		/// other than a boxed byte throws an InvalidCastException at the cast in XPathSetter, so
		/// the property is never assigned and its flag is never set.
		/// </summary>
		[Description("AC Failure Output: ")]
		public byte ACFailureOutput
		{
			get { return m_ACFailureOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedACFailureOutput = true;

				m_ACFailureOutput = value;
			}
		}

		[Description("Battery Trouble Output: ")]
		public byte BatteryTroubleOutput
		{
			get { return m_BatteryTroubleOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedBatteryTroubleOutput = true;

				m_BatteryTroubleOutput = value;
			}
		}

		[Description("Log Threshold Output: ")]
		public byte LogThresholdOutput
		{
			get { return m_LogThresholdOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedLogThresholdOutput = true;

				m_LogThresholdOutput = value;
			}
		}

		[Description("Summary Fire Output: ")]
		public byte SummaryFireOutput
		{
			get { return m_SummaryFireOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSummaryFireOutput = true;

				m_SummaryFireOutput = value;
			}
		}

		[Description("Summary Alarm Output: ")]
		public byte SummaryAlarmOutput
		{
			get { return m_SummaryAlarmOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSummaryAlarmOutput = true;

				m_SummaryAlarmOutput = value;
			}
		}

		[Description("Summary Fire Trouble Output: ")]
		public byte SummaryFireTroubleOutput
		{
			get { return m_SummaryFireTroubleOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSummaryFireTroubleOutput = true;

				m_SummaryFireTroubleOutput = value;
			}
		}

		[Description("Summary Fire Supervisory Output: ")]
		public byte SummaryFireSupervisoryOutput
		{
			get { return m_SummaryFireSupervisoryOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSummaryFireSupervisoryOutput = true;

				m_SummaryFireSupervisoryOutput = value;
			}
		}

		[Description("Summary Trouble Output: ")]
		public byte SummaryTroubleOutput
		{
			get { return m_SummaryTroubleOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSummaryTroubleOutput = true;

				m_SummaryTroubleOutput = value;
			}
		}

		[Description("Summary Burg Supervisory Output: ")]
		public byte SummaryBurgSupervisoryOutput
		{
			get { return m_SummaryBurgSupervisoryOutput; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedSummaryBurgSupervisoryOutput = true;

				m_SummaryBurgSupervisoryOutput = value;
			}
		}

		/// <summary>
		/// A byte setting kept apart from the summary outputs, using the same flag-then-store
		/// setter.
		/// </summary>
		[Description("AC Fail Display: ")]
		public byte ACFailDisplay
		{
			get { return m_ACFailDisplay; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedACFailDisplay = true;

				m_ACFailDisplay = value;
			}
		}

		/// <summary>
		/// An int setting placed in the Outputs region. Its setter follows the same rule as
		/// ACFailTime.
		/// </summary>
		[Description("Log Threshold Count: ")]
		public int LogThresholdCount
		{
			get { return m_LogThresholdCount; }
			set
			{
				if (!this.LoadingFromPIF)
					ChangedLogThresholdCount = true;

				m_LogThresholdCount = value;
			}
		}
		#endregion  // Outputs

		#region RPS

		/// <summary>
		/// The setter stores the array reference without copying it, so the caller and this item
		/// share one array. Assigning null here is stored as well.
		/// </summary>
		[Description("Reserved Old RPS passcode: ")]
		public int[] ReservedOldRPSPasscode
		{
			get { return m_ReservedOldRPSPasscode; }
			set
			{
				// Only replacing the whole array runs this setter. Writing a single element
				// through the getter, as XPathSetter does, leaves ChangedReservedOldRPSPasscode
				// unchanged.
				if (!this.LoadingFromPIF)
					ChangedReservedOldRPSPasscode = true;

				m_ReservedOldRPSPasscode = value;
			}
		}

		#endregion  // RPS
		#endregion  // Properties

		#region Getters/Setters

		/// <summary>
		/// Returns the named property's value as text. Lowercasing the name makes the match
		/// case-insensitive, so "CancelReports" and "cancelreports" find the same case. A null name
		/// throws at ToLower.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Any name that matches no case returns this empty string instead of throwing.
			string result = string.Empty;
			propertyName = propertyName.ToLower();
			// Every case except the passcode ignores propertyIndex.
			switch (propertyName)
			{
				case "cancelreports":
					result = this.converter.ToString(CancelReports);
					break;

				case "enablepointuserflag":
					result = this.converter.ToString(EnablePointUserFlag);
					break;

				case "expandedtestreport":
					result = this.converter.ToString(ExpandedTestReport);
					break;

				case "actagalong":
					result = this.converter.ToString(ACTagAlong);
					break;

				case "buzzonacbatfail":
					result = this.converter.ToString(BuzzOnACBatFail);
					break;

				case "duressoption":
					result = this.converter.ToString(DuressOption);
					break;

				case "acfailrestoralonoccurrence":
					result = this.converter.ToString(ACFailRestoralOnOccurrence);
					break;

				case "reservedsecondlanguagecustomtext":
					result = this.converter.ToString(ReservedSecondLanguageCustomText);
					break;

				case "batteryfailrestoralreport":
					result = this.converter.ToString(BatteryFailRestoralReport);
					break;

				case "autocalliflogthreshold":
					result = this.converter.ToString(AutoCallIfLogThreshold);
					break;

				case "sixhour12houracfailreport":
					result = this.converter.ToString(SixHour12HourACFailReport);
					break;

				case "acfailtime":
					result = this.converter.ToString(ACFailTime);
					break;

				case "acfailureoutput":
					result = this.converter.ToString(ACFailureOutput);
					break;

				case "batterytroubleoutput":
					result = this.converter.ToString(BatteryTroubleOutput);
					break;

				case "logthresholdoutput":
					result = this.converter.ToString(LogThresholdOutput);
					break;

				case "summaryfireoutput":
					result = this.converter.ToString(SummaryFireOutput);
					break;

				case "summaryalarmoutput":
					result = this.converter.ToString(SummaryAlarmOutput);
					break;

				case "summaryfiretroubleoutput":
					result = this.converter.ToString(SummaryFireTroubleOutput);
					break;

				case "summaryfiresupervisoryoutput":
					result = this.converter.ToString(SummaryFireSupervisoryOutput);
					break;

				case "summarytroubleoutput":
					result = this.converter.ToString(SummaryTroubleOutput);
					break;

				case "summaryburgsupervisoryoutput":
					result = this.converter.ToString(SummaryBurgSupervisoryOutput);
					break;

				case "acfaildisplay":
					result = this.converter.ToString(ACFailDisplay);
					break;

				case "logthresholdcount":
					result = this.converter.ToString(LogThresholdCount);
					break;

				case "reservedoldrpspasscode":
					// The index must be inside the current array, which is 0 to 9 for the array
					// the constructor creates. An index of 10 or more throws an
					// IndexOutOfRangeException.
					result = this.converter.ToString(ReservedOldRPSPasscode[propertyIndex]);
					break;
			}

			return result;
		}

		/// <summary>
		/// Takes the same lowercased names as XPathGetter. The current value is passed to the
		/// converter along with the text, and the returned object is cast to the property's type.
		/// An unknown name leaves the item unchanged.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();

			switch (propertyName)
			{
				case "cancelreports":
					// Assigning through the property rather than the field means that a value set
					// while LoadingFromPIF is false marks the flag, just like a direct edit.
					CancelReports = (bool)this.converter.FromString(value, CancelReports);
					break;

				case "enablepointuserflag":
					EnablePointUserFlag = (bool)this.converter.FromString(value, EnablePointUserFlag);
					break;

				case "expandedtestreport":
					ExpandedTestReport = (bool)this.converter.FromString(value, ExpandedTestReport);
					break;

				case "actagalong":
					ACTagAlong = (bool)this.converter.FromString(value, ACTagAlong);
					break;

				case "buzzonacbatfail":
					BuzzOnACBatFail = (bool)this.converter.FromString(value, BuzzOnACBatFail);
					break;

				case "duressoption":
					// The unboxed result is cast to DuressOptionEnum, so whatever numeric value
					// the converter yields is stored even if it falls outside the named members.
					DuressOption = (DuressOptionEnum)this.converter.FromString(value, DuressOption);
					break;

				case "acfailrestoralonoccurrence":
					ACFailRestoralOnOccurrence = (bool)this.converter.FromString(value, ACFailRestoralOnOccurrence);
					break;

				case "reservedsecondlanguagecustomtext":
					ReservedSecondLanguageCustomText = (bool)this.converter.FromString(value, ReservedSecondLanguageCustomText);
					break;

				case "batteryfailrestoralreport":
					BatteryFailRestoralReport = (bool)this.converter.FromString(value, BatteryFailRestoralReport);
					break;

				case "autocalliflogthreshold":
					AutoCallIfLogThreshold = (bool)this.converter.FromString(value, AutoCallIfLogThreshold);
					break;

				case "sixhour12houracfailreport":
					SixHour12HourACFailReport = (SixTwelveACFailReportEnum)this.converter.FromString(value, SixHour12HourACFailReport);
					break;

				case "acfailtime":
					// An (int) unbox needs a boxed int from the converter. Any other boxed type
					// throws here before ACFailTime is touched.
					ACFailTime = (int)this.converter.FromString(value, ACFailTime);
					break;

				case "acfailureoutput":
					// A (byte) unbox needs a boxed byte. The pattern repeats for every output case
					// through ACFailDisplay.
					ACFailureOutput = (byte)this.converter.FromString(value, ACFailureOutput);
					break;

				case "batterytroubleoutput":
					BatteryTroubleOutput = (byte)this.converter.FromString(value, BatteryTroubleOutput);
					break;

				case "logthresholdoutput":
					LogThresholdOutput = (byte)this.converter.FromString(value, LogThresholdOutput);
					break;

				case "summaryfireoutput":
					SummaryFireOutput = (byte)this.converter.FromString(value, SummaryFireOutput);
					break;

				case "summaryalarmoutput":
					SummaryAlarmOutput = (byte)this.converter.FromString(value, SummaryAlarmOutput);
					break;

				case "summaryfiretroubleoutput":
					SummaryFireTroubleOutput = (byte)this.converter.FromString(value, SummaryFireTroubleOutput);
					break;

				case "summaryfiresupervisoryoutput":
					SummaryFireSupervisoryOutput = (byte)this.converter.FromString(value, SummaryFireSupervisoryOutput);
					break;

				case "summarytroubleoutput":
					SummaryTroubleOutput = (byte)this.converter.FromString(value, SummaryTroubleOutput);
					break;

				case "summaryburgsupervisoryoutput":
					SummaryBurgSupervisoryOutput = (byte)this.converter.FromString(value, SummaryBurgSupervisoryOutput);
					break;

				case "acfaildisplay":
					ACFailDisplay = (byte)this.converter.FromString(value, ACFailDisplay);
					break;

				case "logthresholdcount":
					LogThresholdCount = (int)this.converter.FromString(value, LogThresholdCount);
					break;

				case "reservedoldrpspasscode":
					// Reads the element at the index and writes it back through the array
					// reference. The property setter never runs, so ChangedReservedOldRPSPasscode
					// stays as it was. The index must be in range for both the read and the write.
					ReservedOldRPSPasscode[propertyIndex] = (int)this.converter.FromString(value, ReservedOldRPSPasscode[propertyIndex]);
					break;
			}
		}

		#endregion  // Getters/Setters

		#region IDisposale

		/// <summary>
		/// Clears the array reference only while the inherited disposed flag is false. base.Dispose
		/// runs on every call, whatever the value of disposing.
		/// </summary>
		public override void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				// After this, the getter returns null, and any indexed access through XPathGetter
				// or XPathSetter throws a NullReferenceException.
				m_ReservedOldRPSPasscode = null;
			}

			base.Dispose(disposing);
		}
		#endregion  // IDisposale
	}
}
