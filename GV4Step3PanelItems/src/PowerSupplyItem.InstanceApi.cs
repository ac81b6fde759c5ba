/*
 * Holds three on/off power-supply settings and tracks which of them were edited outside a PIF
 * load. The setters store values without any check and set their Changed flag only when
 * base.LoadingFromPIF is false. XPathGetter and XPathSetter map a case-insensitive property name
 * to and from text through the base class converter, going through the same setters.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace GV4Step3Panel.Items
{
	public class PowerSupplyItem : BaseSubItem
	{
		private bool m_PowerSupplyEnable;

		private bool m_PowerSupplyEnclosureTamperEnable;

		private bool m_OneOrTwoBatteries;

		/// <summary>
		/// The flags start false in the constructor and are only ever set to true by the matching
		/// setter.
		/// </summary>
		public bool ChangedPowerSupplyEnable { get; set; }

		public bool ChangedPowerSupplyEnclosureTamperEnable { get; set; }

		public bool ChangedOneOrTwoBatteries { get; set; }

		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		public PowerSupplyItem()
		{
			ChangedPowerSupplyEnable = false;
			ChangedPowerSupplyEnclosureTamperEnable = false;
			ChangedOneOrTwoBatteries = false;
		}

		[Description("Power Supply Enable: ")]
		public bool PowerSupplyEnable
		{
			get
			{
				return m_PowerSupplyEnable;
			}
			set
			{
				// Values loaded from PIF do not set the Changed flag; only later writes mark the
				// setting as edited.
				if (!base.LoadingFromPIF)
				{
					ChangedPowerSupplyEnable = true;
				}
				m_PowerSupplyEnable = value;
			}
		}

		[Description("Power Supply enclosure tamper enable: ")]
		public bool PowerSupplyEnclosureTamperEnable
		{
			get
			{
				return m_PowerSupplyEnclosureTamperEnable;
			}
			set
			{
				if (!base.LoadingFromPIF)
				{
					ChangedPowerSupplyEnclosureTamperEnable = true;
				}
				m_PowerSupplyEnclosureTamperEnable = value;
			}
		}

		[Description("One or Two batteries: ")]
		public bool OneOrTwoBatteries
		{
			get
			{
				return m_OneOrTwoBatteries;
			}
			set
			{
				if (!base.LoadingFromPIF)
				{
					ChangedOneOrTwoBatteries = true;
				}
				m_OneOrTwoBatteries = value;
			}
		}

		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Returned unchanged when the name matches no case.
			string result = string.Empty;
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
			case "powersupplyenable":
				result = converter.ToString((object)PowerSupplyEnable);
				break;
			case "powersupplyenclosuretamperenable":
				result = converter.ToString((object)PowerSupplyEnclosureTamperEnable);
				break;
			case "oneortwobatteries":
				result = converter.ToString((object)OneOrTwoBatteries);
				break;
			}
			return result;
		}

		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// Matching is case-insensitive. Each value is converted from text and assigned through
			// its property, so an assignment made outside a PIF load marks the setting as changed.
			// An unknown name is ignored.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
			case "powersupplyenable":
				PowerSupplyEnable = (bool)converter.FromString(value, (object)PowerSupplyEnable);
				break;
			case "powersupplyenclosuretamperenable":
				PowerSupplyEnclosureTamperEnable = (bool)converter.FromString(value, (object)PowerSupplyEnclosureTamperEnable);
				break;
			case "oneortwobatteries":
				OneOrTwoBatteries = (bool)converter.FromString(value, (object)OneOrTwoBatteries);
				break;
			}
		}
	}
}
