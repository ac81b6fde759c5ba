/*
 * Keeps a set of panel options as private fields behind public properties and records which ones a
 * caller has edited. Each property setter stores the value and, unless LoadingFromPIF is true,
 * raises the matching Changed flag; no setter lowers a flag. XPathGetter and XPathSetter let code
 * address a property by name: the name is lower-cased, matched in a switch, and the value passes
 * through PIFStringConverter as text. Because XPathSetter writes through the properties, its
 * values are flagged like direct assignments, except for elements of the passcode array, which are
 * written in place.
 */
namespace GV4Step3Panel.Items
{
	using System;
	using System.ComponentModel;

	using BasePanel;
	using BasePanel.Log;
	using BasePanel.PIF;

	public partial class PanelItem : BaseSubItem
	{
		#region Private Fields

		/// <summary>
		/// Backing stores for the public properties below; the code here reads and writes them only
		/// inside those properties, so every edit passes the LoadingFromPIF check.
		/// </summary>
		private bool m_CancelReports;
		private bool m_EnablePointUserFlag;
		private bool m_ExpandedTestReport;
		private bool m_OnSiteAuthorizationForRemoteFirmwareUpdate;
		private bool m_ACTagAlong;
		private bool m_BuzzOnACBatFail;
		private DuressOptionEnum m_DuressOption;
		private bool m_EnclosureTamperEnableUS1BOnly;
		private bool m_ACFailRestoralOnOccurrence;
		private bool m_ReservedSecondLanguageCustomText;
		private bool m_BatteryFailRestoralReport;
		private bool m_ManualSilentAlarmAudibleOnCommTrouble;
		private bool m_AutoCallIfLogThreshold;
		private bool m_DaylightSavingTimeDST;
		private SixTwelveACFailReportEnum m_SixHour12HourACFailReport;
		/// <summary>
		/// Held as int, while the output and display settings that follow are bytes; XPathSetter
		/// casts its parsed value to the matching type for each.
		/// </summary>
		private int m_ACFailTime;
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
		private int m_LogThresholdCount;
		/// <summary>
		/// The constructor sizes this to ten elements; XPathGetter and XPathSetter index into it
		/// with propertyIndex.
		/// </summary>
		private int[] m_ReservedOldRPSPasscode;

		#endregion Private Fields

		#region Private Properties

		private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

		#endregion Private Properties

		#region Constructors

		/// <summary>
		/// Starts with every Changed flag false and the passcode array allocated. The value fields
		/// keep their language defaults: false for flags, zero for numbers, and the zero member for
		/// enums (DuressNone, ReportNone).
		/// </summary>
		public PanelItem()
		{
			// Initialize Changed Flags
			ChangedCancelReports = false;
			ChangedEnablePointUserFlag = false;
			ChangedExpandedTestReport = false;
			ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = false;
			ChangedACTagAlong = false;
			ChangedBuzzOnACBatFail = false;
			ChangedDuressOption = false;
			ChangedEnclosureTamperEnableUS1BOnly = false;
			ChangedACFailRestoralOnOccurrence = false;
			ChangedReservedSecondLanguageCustomText = false;
			ChangedBatteryFailRestoralReport = false;
			ChangedManualSilentAlarmAudibleOnCommTrouble = false;
			ChangedAutoCallIfLogThreshold = false;
			ChangedDaylightSavingTimeDST = false;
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

			// This goes through the property setter after the flags were cleared, so
			// ChangedReservedOldRPSPasscode becomes true again here unless LoadingFromPIF is
			// already true during construction. The ten elements start at zero.
			ReservedOldRPSPasscode = new int[10];
		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Every property below follows the same pattern. When LoadingFromPIF is false, the setter
		/// marks its Changed flag, even if the new value equals the old one, and then stores the
		/// value. When LoadingFromPIF is true, the value is stored and the flag is left as it was,
		/// so a load never clears an earlier edit.
		/// </summary>
		[System.ComponentModel.Description("Cancel Reports: ")]
		public bool CancelReports
		{
			get { return m_CancelReports; }
			set
			{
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
			get { return m_EnablePointUserFlag; }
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
			get { return m_ExpandedTestReport; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedExpandedTestReport = true;
				}

				m_ExpandedTestReport = value;
			}
		}

		[System.ComponentModel.Description("On-site authorization for remote firmware update: ")]
		public bool OnSiteAuthorizationForRemoteFirmwareUpdate
		{
			get { return m_OnSiteAuthorizationForRemoteFirmwareUpdate; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = true;
				}

				m_OnSiteAuthorizationForRemoteFirmwareUpdate = value;
			}
		}

		[System.ComponentModel.Description("AC Tag Along: ")]
		public bool ACTagAlong
		{
			get { return m_ACTagAlong; }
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
			get { return m_BuzzOnACBatFail; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBuzzOnACBatFail = true;
				}

				m_BuzzOnACBatFail = value;
			}
		}

		/// <summary>
		/// The setter does no range test, so any DuressOptionEnum value, including a cast number
		/// outside the declared members, is stored and flagged.
		/// </summary>
		[System.ComponentModel.Description("Duress Option: ")]
		public DuressOptionEnum DuressOption
		{
			get { return m_DuressOption; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDuressOption = true;
				}

				m_DuressOption = value;
			}
		}

		[System.ComponentModel.Description("Enclosure Tamper Enable US1B only: ")]
		public bool EnclosureTamperEnableUS1BOnly
		{
			get { return m_EnclosureTamperEnableUS1BOnly; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedEnclosureTamperEnableUS1BOnly = true;
				}

				m_EnclosureTamperEnableUS1BOnly = value;
			}
		}

		[System.ComponentModel.Description("AC Fail/Restoral On Occurrence: ")]
		public bool ACFailRestoralOnOccurrence
		{
			get { return m_ACFailRestoralOnOccurrence; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailRestoralOnOccurrence = true;
				}

				m_ACFailRestoralOnOccurrence = value;
			}
		}

		[System.ComponentModel.Description("Reserved - Second Language Custom Text: ")]
		public bool ReservedSecondLanguageCustomText
		{
			get { return m_ReservedSecondLanguageCustomText; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedReservedSecondLanguageCustomText = true;
				}

				m_ReservedSecondLanguageCustomText = value;
			}
		}

		[System.ComponentModel.Description("Battery Fail/Restoral Report: ")]
		public bool BatteryFailRestoralReport
		{
			get { return m_BatteryFailRestoralReport; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryFailRestoralReport = true;
				}

				m_BatteryFailRestoralReport = value;
			}
		}

		[System.ComponentModel.Description("Manual Silent Alarm Audible on Comm Trouble: ")]
		public bool ManualSilentAlarmAudibleOnCommTrouble
		{
			get { return m_ManualSilentAlarmAudibleOnCommTrouble; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedManualSilentAlarmAudibleOnCommTrouble = true;
				}

				m_ManualSilentAlarmAudibleOnCommTrouble = value;
			}
		}

		[System.ComponentModel.Description("Auto Call If Log Threshold: ")]
		public bool AutoCallIfLogThreshold
		{
			get { return m_AutoCallIfLogThreshold; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedAutoCallIfLogThreshold = true;
				}

				m_AutoCallIfLogThreshold = value;
			}
		}

		[System.ComponentModel.Description("Daylight Saving Time DST: ")]
		public bool DaylightSavingTimeDST
		{
			get { return m_DaylightSavingTimeDST; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDaylightSavingTimeDST = true;
				}

				m_DaylightSavingTimeDST = value;
			}
		}

		[System.ComponentModel.Description("6 hr/12 hr AC Fail Report: ")]
		public SixTwelveACFailReportEnum SixHour12HourACFailReport
		{
			get { return m_SixHour12HourACFailReport; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedSixHour12HourACFailReport = true;
				}

				m_SixHour12HourACFailReport = value;
			}
		}

		/// <summary>
		/// No range check; any int, negative or zero included, is stored as given.
		/// </summary>
		[System.ComponentModel.Description("AC Fail Time: ")]
		public int ACFailTime
		{
			get { return m_ACFailTime; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailTime = true;
				}

				m_ACFailTime = value;
			}
		}

		/// <summary>
		/// The output and display settings are bytes, so they can only hold 0 to 255; a parsed
		/// value reaches them through XPathSetter's (byte) cast.
		/// </summary>
		[System.ComponentModel.Description("AC Failure Output: ")]
		public byte ACFailureOutput
		{
			get { return m_ACFailureOutput; }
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
			get { return m_BatteryTroubleOutput; }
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
			get { return m_LogThresholdOutput; }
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
			get { return m_SummaryFireOutput; }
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
			get { return m_SummaryAlarmOutput; }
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
			get { return m_SummaryFireTroubleOutput; }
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
			get { return m_SummaryFireSupervisoryOutput; }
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
			get { return m_SummaryTroubleOutput; }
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
			get { return m_SummaryBurgSupervisoryOutput; }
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
			get { return m_ACFailDisplay; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedACFailDisplay = true;
				}

				m_ACFailDisplay = value;
			}
		}

		[System.ComponentModel.Description("Log Threshold Count: ")]
		public int LogThresholdCount
		{
			get { return m_LogThresholdCount; }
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
		/// Replacing the whole array through this setter raises ChangedReservedOldRPSPasscode.
		/// Writing one element, as XPathSetter does, goes through the getter and leaves the flag
		/// untouched.
		/// </summary>
		[System.ComponentModel.Description("Reserved Old RPS passcode: ")]
		public int[] ReservedOldRPSPasscode
		{
			get { return m_ReservedOldRPSPasscode; }
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedReservedOldRPSPasscode = true;
				}

				m_ReservedOldRPSPasscode = value;
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Returns the named property as text from PIFStringConverter.ToString, or string.Empty
		/// when the name matches no case. A null name throws NullReferenceException from ToLower.
		/// propertyIndex is read only for the passcode array and ignored for every other name.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string returnValue = string.Empty;
			// Lowering the name makes the match ignore letter case, so "CancelReports" and
			// "cancelreports" reach the same branch; the case labels are therefore all written in
			// lower case.
			propertyName = propertyName.ToLower();

			switch (propertyName)
			{
				case "cancelreports":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(CancelReports);
					break;
				case "enablepointuserflag":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(EnablePointUserFlag);
					break;
				case "expandedtestreport":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ExpandedTestReport);
					break;
				case "onsiteauthorizationforremotefirmwareupdate":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(OnSiteAuthorizationForRemoteFirmwareUpdate);
					break;
				case "actagalong":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ACTagAlong);
					break;
				case "buzzonacbatfail":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(BuzzOnACBatFail);
					break;
				case "duressoption":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(DuressOption);
					break;
				case "enclosuretamperenableus1bonly":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(EnclosureTamperEnableUS1BOnly);
					break;
				case "acfailrestoralonoccurrence":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ACFailRestoralOnOccurrence);
					break;
				case "reservedsecondlanguagecustomtext":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ReservedSecondLanguageCustomText);
					break;
				case "batteryfailrestoralreport":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(BatteryFailRestoralReport);
					break;
				case "manualsilentalarmaudibleoncommtrouble":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ManualSilentAlarmAudibleOnCommTrouble);
					break;
				case "autocalliflogthreshold":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(AutoCallIfLogThreshold);
					break;
				case "daylightsavingtimedst":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(DaylightSavingTimeDST);
					break;
				case "sixhour12houracfailreport":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SixHour12HourACFailReport);
					break;
				case "acfailtime":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ACFailTime);
					break;
				case "acfailureoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ACFailureOutput);
					break;
				case "batterytroubleoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(BatteryTroubleOutput);
					break;
				case "logthresholdoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(LogThresholdOutput);
					break;
				case "summaryfireoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SummaryFireOutput);
					break;
				case "summaryalarmoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SummaryAlarmOutput);
					break;
				case "summaryfiretroubleoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SummaryFireTroubleOutput);
					break;
				case "summaryfiresupervisoryoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SummaryFireSupervisoryOutput);
					break;
				case "summarytroubleoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SummaryTroubleOutput);
					break;
				case "summaryburgsupervisoryoutput":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(SummaryBurgSupervisoryOutput);
					break;
				case "acfaildisplay":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ACFailDisplay);
					break;
				case "logthresholdcount":
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(LogThresholdCount);
					break;
				case "reservedoldrpspasscode":
					// This indexes the array directly, so propertyIndex must be 0 to 9 for the
					// array the constructor creates. An index of 10 or -1 throws
					// IndexOutOfRangeException, and a null array assigned through the property
					// throws NullReferenceException.
					returnValue = BasePanel.PIF.PIFStringConverter.ToString(ReservedOldRPSPasscode[propertyIndex]);
					break;
			}
			// Unknown names fall through the switch, which has no default, leaving the empty
			// string set at the start.
			return returnValue;
		}

		/// <summary>
		/// Parses value into the named property and assigns it through the public setter, so that
		/// property's Changed flag is raised unless LoadingFromPIF is true. Names are lowered and
		/// matched as in XPathGetter. An unknown name changes nothing and throws nothing; a null
		/// name throws NullReferenceException.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();

			switch (propertyName)
			{
				case "cancelreports":
					// FromString receives the text and the property's current value and returns an
					// object. The cast unboxes that object, so it must hold the property's type,
					// bool here, or an InvalidCastException is thrown before any assignment.
					CancelReports = (bool)PIFStringConverter.FromString(value, CancelReports);
					break;
				case "enablepointuserflag":
					EnablePointUserFlag = (bool)PIFStringConverter.FromString(value, EnablePointUserFlag);
					break;
				case "expandedtestreport":
					ExpandedTestReport = (bool)PIFStringConverter.FromString(value, ExpandedTestReport);
					break;
				case "onsiteauthorizationforremotefirmwareupdate":
					OnSiteAuthorizationForRemoteFirmwareUpdate = (bool)PIFStringConverter.FromString(value, OnSiteAuthorizationForRemoteFirmwareUpdate);
					break;
				case "actagalong":
					ACTagAlong = (bool)PIFStringConverter.FromString(value, ACTagAlong);
					break;
				case "buzzonacbatfail":
					BuzzOnACBatFail = (bool)PIFStringConverter.FromString(value, BuzzOnACBatFail);
					break;
				case "duressoption":
					// Enum properties are cast to their own enum type and stored without a check
					// on the member.
					DuressOption = (DuressOptionEnum)PIFStringConverter.FromString(value, DuressOption);
					break;
				case "enclosuretamperenableus1bonly":
					EnclosureTamperEnableUS1BOnly = (bool)PIFStringConverter.FromString(value, EnclosureTamperEnableUS1BOnly);
					break;
				case "acfailrestoralonoccurrence":
					ACFailRestoralOnOccurrence = (bool)PIFStringConverter.FromString(value, ACFailRestoralOnOccurrence);
					break;
				case "reservedsecondlanguagecustomtext":
					ReservedSecondLanguageCustomText = (bool)PIFStringConverter.FromString(value, ReservedSecondLanguageCustomText);
					break;
				case "batteryfailrestoralreport":
					BatteryFailRestoralReport = (bool)PIFStringConverter.FromString(value, BatteryFailRestoralReport);
					break;
				case "manualsilentalarmaudibleoncommtrouble":
					ManualSilentAlarmAudibleOnCommTrouble = (bool)PIFStringConverter.FromString(value, ManualSilentAlarmAudibleOnCommTrouble);
					break;
				case "autocalliflogthreshold":
					AutoCallIfLogThreshold = (bool)PIFStringConverter.FromString(value, AutoCallIfLogThreshold);
					break;
				case "daylightsavingtimedst":
					DaylightSavingTimeDST = (bool)PIFStringConverter.FromString(value, DaylightSavingTimeDST);
					break;
				case "sixhour12houracfailreport":
					SixHour12HourACFailReport = (SixTwelveACFailReportEnum)PIFStringConverter.FromString(value, SixHour12HourACFailReport);
					break;
				case "acfailtime":
					// ACFailTime and LogThresholdCount are unboxed as int, while the outputs below
					// are unboxed as byte. The object FromString returns must match the type of
					// the current value passed beside the text.
					ACFailTime = (int)PIFStringConverter.FromString(value, ACFailTime);
					break;
				case "acfailureoutput":
					ACFailureOutput = (byte)PIFStringConverter.FromString(value, ACFailureOutput);
					break;
				case "batterytroubleoutput":
					BatteryTroubleOutput = (byte)PIFStringConverter.FromString(value, BatteryTroubleOutput);
					break;
				case "logthresholdoutput":
					LogThresholdOutput = (byte)PIFStringConverter.FromString(value, LogThresholdOutput);
					break;
				case "summaryfireoutput":
					SummaryFireOutput = (byte)PIFStringConverter.FromString(value, SummaryFireOutput);
					break;
				case "summaryalarmoutput":
					SummaryAlarmOutput = (byte)PIFStringConverter.FromString(value, SummaryAlarmOutput);
					break;
				case "summaryfiretroubleoutput":
					SummaryFireTroubleOutput = (byte)PIFStringConverter.FromString(value, SummaryFireTroubleOutput);
					break;
				case "summaryfiresupervisoryoutput":
					SummaryFireSupervisoryOutput = (byte)PIFStringConverter.FromString(value, SummaryFireSupervisoryOutput);
					break;
				case "summarytroubleoutput":
					SummaryTroubleOutput = (byte)PIFStringConverter.FromString(value, SummaryTroubleOutput);
					break;
				case "summaryburgsupervisoryoutput":
					SummaryBurgSupervisoryOutput = (byte)PIFStringConverter.FromString(value, SummaryBurgSupervisoryOutput);
					break;
				case "acfaildisplay":
					ACFailDisplay = (byte)PIFStringConverter.FromString(value, ACFailDisplay);
					break;
				case "logthresholdcount":
					LogThresholdCount = (int)PIFStringConverter.FromString(value, LogThresholdCount);
					break;
				case "reservedoldrpspasscode":
					// Only one element is replaced. The getter returns the array and the element
					// is written in place, so the property setter is skipped and
					// ChangedReservedOldRPSPasscode is not raised. propertyIndex is used twice,
					// once to read the current element passed to FromString and once as the
					// target, and it must be 0 to 9 for the constructor's array.
					ReservedOldRPSPasscode[propertyIndex] = (int)PIFStringConverter.FromString(value, ReservedOldRPSPasscode[propertyIndex]);
					break;
			}
		}

		#endregion Public Methods

		/// <summary>
		/// One change flag per property. Each setter raises its own flag, and in this code only the
		/// constructor lowers them, so code that consumes the edits can reset them through these
		/// public setters.
		/// </summary>
		public Boolean ChangedCancelReports
		{
			get;
			set;
		}
		public Boolean ChangedEnablePointUserFlag
		{
			get;
			set;
		}
		public Boolean ChangedExpandedTestReport
		{
			get;
			set;
		}
		public Boolean ChangedOnSiteAuthorizationForRemoteFirmwareUpdate
		{
			get;
			set;
		}
		public Boolean ChangedACTagAlong
		{
			get;
			set;
		}
		public Boolean ChangedBuzzOnACBatFail
		{
			get;
			set;
		}
		public Boolean ChangedDuressOption
		{
			get;
			set;
		}
		public Boolean ChangedEnclosureTamperEnableUS1BOnly
		{
			get;
			set;
		}
		public Boolean ChangedACFailRestoralOnOccurrence
		{
			get;
			set;
		}
		public Boolean ChangedReservedSecondLanguageCustomText
		{
			get;
			set;
		}
		public Boolean ChangedBatteryFailRestoralReport
		{
			get;
			set;
		}
		public Boolean ChangedManualSilentAlarmAudibleOnCommTrouble
		{
			get;
			set;
		}
		public Boolean ChangedAutoCallIfLogThreshold
		{
			get;
			set;
		}
		public Boolean ChangedDaylightSavingTimeDST
		{
			get;
			set;
		}
		public Boolean ChangedSixHour12HourACFailReport
		{
			get;
			set;
		}
		public Boolean ChangedACFailTime
		{
			get;
			set;
		}
		public Boolean ChangedACFailureOutput
		{
			get;
			set;
		}
		public Boolean ChangedBatteryTroubleOutput
		{
			get;
			set;
		}
		public Boolean ChangedLogThresholdOutput
		{
			get;
			set;
		}
		public Boolean ChangedSummaryFireOutput
		{
			get;
			set;
		}
		public Boolean ChangedSummaryAlarmOutput
		{
			get;
			set;
		}
		public Boolean ChangedSummaryFireTroubleOutput
		{
			get;
			set;
		}
		public Boolean ChangedSummaryFireSupervisoryOutput
		{
			get;
			set;
		}
		public Boolean ChangedSummaryTroubleOutput
		{
			get;
			set;
		}
		public Boolean ChangedSummaryBurgSupervisoryOutput
		{
			get;
			set;
		}
		public Boolean ChangedACFailDisplay
		{
			get;
			set;
		}
		public Boolean ChangedLogThresholdCount
		{
			get;
			set;
		}
		/// <summary>
		/// Raised when the whole array is replaced through ReservedOldRPSPasscode, including the
		/// constructor's own assignment when LoadingFromPIF is false; element writes leave it as it
		/// was.
		/// </summary>
		public Boolean ChangedReservedOldRPSPasscode
        {
            get;
            set;
        }
    }
}
