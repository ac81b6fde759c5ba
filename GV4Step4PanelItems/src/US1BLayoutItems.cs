// The GV4 Step4 panels share the US1B parameter image layout (the US1B container also sizes the
// D9412GV4 and D7412GV4 models), so the item classes this family has no own copy of are the US1B ones
// (those US1B takes from GV4 Step3 and GV3 Step2 come from there).
namespace GV4Step4Panel.Items
{
    public class AreaItem : US1BPanel.Items.AreaItem { }
    public class AuxParametersItem : US1BPanel.Items.AuxParametersItem { }
    public class CustomCommandItem : US1BPanel.Items.CustomCommandItem { }
    public class DoorItem : GV4Step3Panel.Items.DoorItem { }
    public class HolidayItem : US1BPanel.Items.HolidayItem { }
    public class KeypadItem : US1BPanel.Items.KeypadItem { }
    public class LegacyKeypadItem : GV4Step3Panel.Items.LegacyKeypadItem { }
    public class LevelsItem : US1BPanel.Items.LevelsItem { }
    public class NetworkAddressItem : US1BPanel.Items.NetworkAddressItem { }
    public class OctoInputItem : US1BPanel.Items.OctoInputItem { }
    public class OctoOutputItem : US1BPanel.Items.OctoOutputItem { }
    public class OutputDestinationItem : US1BPanel.Items.OutputDestinationItem { }
    public class PanelItem : US1BPanel.Items.PanelItem { }
    public class PhoneItem : US1BPanel.Items.PhoneItem { }
    public class PointIndexCodeItem : US1BPanel.Items.PointIndexCodeItem { }
    public class PrintersItem : GV4Step3Panel.Items.PrintersItem { }
    public class RfModuleItem : US1BPanel.Items.RfModuleItem { }
    public class RfRepeaterItem : GV4Step3Panel.Items.RfRepeaterItem { }
    public class SkedsItem : GV3Step2Panel.Items.SkedsItem { }
    public class TokenTableItem : GV3Step2Panel.Items.TokenTableItem { }
    public class UserNamesItem : US1BPanel.Items.UserNamesItem { }
    public class UserRfidItem : US1BPanel.Items.UserRfidItem { }
    public class WindowsItem : US1BPanel.Items.WindowsItem { }
}

namespace GV4Step4Panel.Items.Overrides
{
    public class DatalockItem : US1BPanel.Items.Overrides.DatalockItem { }
    public class UserClassItem : US1BPanel.Items.Overrides.UserClassItem { }
}
