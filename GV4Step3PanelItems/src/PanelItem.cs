/*
 * Declares the option types used by the panel settings properties. Each is stored in a byte, and
 * each member carries a Description attribute that repeats its own name.
 */
namespace GV4Step3Panel.Items
{
    using BasePanel;
    using BasePanel.Log;
    using BasePanel.PIF;

	public partial class PanelItem : BaseSubItem
	{
        #region Panel formatted properties
        /// <summary>
        /// DuressOptionEnum is the type of PanelItem.DuressOption, which starts as DuressNone
        /// because DuressNone is the zero member.
        /// </summary>
        public enum DuressOptionEnum : byte { [System.ComponentModel.Description("DuressNone")] DuressNone, [System.ComponentModel.Description("DuressPlusOne")] DuressPlusOne, [System.ComponentModel.Description("DuressPlus2")] DuressPlus2, [System.ComponentModel.Description("DuressSIA_CP01")] DuressSIA_CP01 };
        public enum KeyResponseEnum : byte { [System.ComponentModel.Description("Disabled")] Disabled, [System.ComponentModel.Description("ManualFireAlarm")] ManualFireAlarm, [System.ComponentModel.Description("KeyCustomFunction")]KeyCustomFunction };
        public enum KeyfobPanicEnum : byte { [System.ComponentModel.Description("Disabled")] Disabled, [System.ComponentModel.Description("EnabledAndAudible")] EnabledAndAudible, [System.ComponentModel.Description("EnabledAndSilent")]EnabledAndSilent };
        /// <summary>
        /// Members take implicit values from zero in declaration order, so ReportNone is 0 and
        /// Unused is 3; inserting or reordering members shifts these numbers for any code that
        /// stores or compares them.
        /// </summary>
        public enum SixTwelveACFailReportEnum : byte { [System.ComponentModel.Description("ReportNone")] ReportNone, [System.ComponentModel.Description("Report6Hours")] Report6Hours, [System.ComponentModel.Description("Report12Hours")] Report12Hours, [System.ComponentModel.Description("Unused")]Unused };
        /// <summary>
        /// Five members: None is 0, then RouteGroup1 through RouteGroup4 are 1 to 4, so each
        /// member's number equals the digit in its name.
        /// </summary>
        public enum TimeSyncRouteGroupEnum : byte { [System.ComponentModel.Description("None")] None, [System.ComponentModel.Description("RouteGroup1")] RouteGroup1, [System.ComponentModel.Description("RouteGroup2")] RouteGroup2, [System.ComponentModel.Description("RouteGroup3")] RouteGroup3, [System.ComponentModel.Description("RouteGroup4")]RouteGroup4 };
        public enum WirelessModuleTypeEnum : byte { [System.ComponentModel.Description("NotAssigned")] NotAssigned, [System.ComponentModel.Description("B810RadionWireless")] B810RadionWireless, [System.ComponentModel.Description("B820RadioWireless")]B820RadioWireless };
        #endregion
    }
}
