/*
 * Holds the settings of one point as typed properties, and records which of them were edited
 * outside a PIF load. Numeric setters check their range through PIFValidator, log any rejection to
 * the shared log, and throw ValidationException unless the base class says load errors are
 * ignored. Each setter marks its Changed flag only when base.LoadingFromPIF is false, so values
 * read from a PIF file do not count as edits. XPathGetter and XPathSetter map a case-insensitive
 * property name to string form through the base class converter, and the setter path goes through
 * the same property setters, so range checks and change tracking apply to text input too.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace GV4Step3Panel.Items
{
	public class PointItem : BaseSubItem
	{
		/// <summary>
		/// Stored as a byte. The values run 0 to 6 and then jump to 12 and 24, so code must not
		/// treat this set as a contiguous 0..n range. Each Description attribute holds the member's
		/// display text.
		/// </summary>
		public enum PointSourceEnum : byte
		{
			[Description("Unassigned")]
			Unassigned = 0,
			[Description("Zonex")]
			Zonex = 1,
			[Description("SDI2OctoInput")]
			SDI2OctoInput = 2,
			[Description("SDI2")]
			SDI2 = 3,
			[Description("Onboard")]
			Onboard = 4,
			[Description("Access")]
			Access = 5,
			[Description("Output")]
			Output = 6,
			[Description("ZonexBus1Status")]
			ZonexBus1Status = 12,
			[Description("ZonexBus2Status")]
			ZonexBus2Status = 24
		}

		private byte m_RelayCode;

		private byte m_DebounceCode;

		private byte m_AreaNum;

		private PointSourceEnum m_PointSource;

		private byte m_PointIndexCode;

		private string m_CompressedPointText;

		private int m_RfidPoint;

		private bool m_RFIDAutoLearnedTrueFalse;

		/// <summary>
		/// The constructor starts every Changed flag at false. The setters only ever set a flag to
		/// true, so a flag stays set after its value is written back.
		/// </summary>
		public bool ChangedRelayCode { get; set; }

		public bool ChangedDebounceCode { get; set; }

		public bool ChangedAreaNum { get; set; }

		public bool ChangedPointSource { get; set; }

		public bool ChangedPointIndexCode { get; set; }

		public bool ChangedCompressedPointText { get; set; }

		public bool ChangedRfidPoint { get; set; }

		public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }

		/// <summary>
		/// Every instance writes to the same singleton log.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		public PointItem()
		{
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
		public byte RelayCode
		{
			get
			{
				return m_RelayCode;
			}
			set
			{
				// A value outside the "Rg{[0-15]}" pattern, for example 20, is logged as "Range
				// exception. Setting PointItem.RelayCode to 20: Valid range from 0-15."
				PIFValidator pIFValidator = new PIFValidator();
				if (!pIFValidator.Validate("Rg{[0-15]}", value))
				{
					// Inside this setter the method name is "set_RelayCode", so removing the
					// 4-character "set_" prefix leaves the property name for the message.
					// GetType().Name gives the runtime type, so a subclass reports its own name.
					string text = MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(text) && text.StartsWith("set_"))
					{
						text = text.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, text, value.ToString()));
					// When IgnoreLoadException is true the error is only logged, and execution
					// falls through, so the out-of-range value is still stored below.
					if (!base.IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, text, value.ToString()));
					}
				}
				// Writes made while loading from PIF leave the Changed flag untouched, so only
				// later edits are tracked.
				if (!base.LoadingFromPIF)
				{
					ChangedRelayCode = true;
				}
				m_RelayCode = value;
			}
		}

		[Description("Debounce Code: ")]
		public byte DebounceCode
		{
			get
			{
				return m_DebounceCode;
			}
			set
			{
				PIFValidator pIFValidator = new PIFValidator();
				// Uses the same check, logging and throw as RelayCode, with a 0-15 range.
				if (!pIFValidator.Validate("Rg{[0-15]}", value))
				{
					string text = MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(text) && text.StartsWith("set_"))
					{
						text = text.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, text, value.ToString()));
					if (!base.IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, text, value.ToString()));
					}
				}
				if (!base.LoadingFromPIF)
				{
					ChangedDebounceCode = true;
				}
				m_DebounceCode = value;
			}
		}

		[Description("Area : ")]
		public byte AreaNum
		{
			get
			{
				return m_AreaNum;
			}
			set
			{
				PIFValidator pIFValidator = new PIFValidator();
				// Uses the same pattern with a 0-31 range; for example, 32 is logged and then
				// rejected or stored, depending on IgnoreLoadException.
				if (!pIFValidator.Validate("Rg{[0-31]}", value))
				{
					string text = MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(text) && text.StartsWith("set_"))
					{
						text = text.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, text, value.ToString()));
					if (!base.IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, text, value.ToString()));
					}
				}
				if (!base.LoadingFromPIF)
				{
					ChangedAreaNum = true;
				}
				m_AreaNum = value;
			}
		}

		[Description("Point Source: ")]
		public PointSourceEnum PointSource
		{
			get
			{
				return m_PointSource;
			}
			set
			{
				// Has no range check, so any value cast to the enum, including one that matches no
				// named member, is stored.
				if (!base.LoadingFromPIF)
				{
					ChangedPointSource = true;
				}
				m_PointSource = value;
			}
		}

		[Description("Point Index Code: ")]
		public byte PointIndexCode
		{
			get
			{
				return m_PointIndexCode;
			}
			set
			{
				PIFValidator pIFValidator = new PIFValidator();
				if (!pIFValidator.Validate("Rg{[0-31]}", value))
				{
					string text = MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(text) && text.StartsWith("set_"))
					{
						text = text.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, text, value.ToString()));
					if (!base.IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, text, value.ToString()));
					}
				}
				if (!base.LoadingFromPIF)
				{
					ChangedPointIndexCode = true;
				}
				m_PointIndexCode = value;
			}
		}

		[Description("Compressed Point Text: ")]
		public string CompressedPointText
		{
			get
			{
				return m_CompressedPointText;
			}
			set
			{
				// Stores the text as given, null included, with no length or content check.
				if (!base.LoadingFromPIF)
				{
					ChangedCompressedPointText = true;
				}
				m_CompressedPointText = value;
			}
		}

		[Description("Rfid Point: ")]
		public int RfidPoint
		{
			get
			{
				return m_RfidPoint;
			}
			set
			{
				if (!base.LoadingFromPIF)
				{
					ChangedRfidPoint = true;
				}
				m_RfidPoint = value;
			}
		}

		[Description("RFID Auto-Learned true/false: ")]
		public bool RFIDAutoLearnedTrueFalse
		{
			get
			{
				return m_RFIDAutoLearnedTrueFalse;
			}
			set
			{
				if (!base.LoadingFromPIF)
				{
					ChangedRFIDAutoLearnedTrueFalse = true;
				}
				m_RFIDAutoLearnedTrueFalse = value;
			}
		}

		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// An unrecognised name falls through the switch and returns this empty string.
			string result = string.Empty;
			// Lowercasing makes the match case-insensitive, so "RelayCode" and "relaycode" both
			// select the first case.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
			case "relaycode":
				result = converter.ToString((object)RelayCode);
				break;
			case "debouncecode":
				result = converter.ToString((object)DebounceCode);
				break;
			case "areanum":
				result = converter.ToString((object)AreaNum);
				break;
			case "pointsource":
				result = converter.ToString((object)PointSource);
				break;
			case "pointindexcode":
				result = converter.ToString((object)PointIndexCode);
				break;
			case "compressedpointtext":
				result = converter.ToString((object)CompressedPointText);
				break;
			case "rfidpoint":
				result = converter.ToString((object)RfidPoint);
				break;
			case "rfidautolearnedtruefalse":
				result = converter.ToString((object)RFIDAutoLearnedTrueFalse);
				break;
			}
			return result;
		}

		/// <summary>
		/// Each case passes the current value to converter.FromString and casts the result to the
		/// property's type. An out-of-range result, such as "40" for AreaNum, reaches the
		/// validating setter and throws unless IgnoreLoadException is set. An unrecognised name
		/// changes nothing.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
			case "relaycode":
				RelayCode = (byte)converter.FromString(value, (object)RelayCode);
				break;
			case "debouncecode":
				DebounceCode = (byte)converter.FromString(value, (object)DebounceCode);
				break;
			case "areanum":
				AreaNum = (byte)converter.FromString(value, (object)AreaNum);
				break;
			case "pointsource":
				PointSource = (PointSourceEnum)converter.FromString(value, (object)PointSource);
				break;
			case "pointindexcode":
				PointIndexCode = (byte)converter.FromString(value, (object)PointIndexCode);
				break;
			case "compressedpointtext":
				CompressedPointText = (string)converter.FromString(value, (object)CompressedPointText);
				break;
			case "rfidpoint":
				RfidPoint = (int)converter.FromString(value, (object)RfidPoint);
				break;
			case "rfidautolearnedtruefalse":
				RFIDAutoLearnedTrueFalse = (bool)converter.FromString(value, (object)RFIDAutoLearnedTrueFalse);
				break;
			}
		}
	}
}
