using System;
using BasePanel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using US1AV4Panel.Items.Overrides;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// PIF items for US1A_V4
    /// </summary>
    public partial class US1AV4Items : BasePIFItems
    {
        /// <summary>
        /// PIF property string getter
        /// </summary>
        /// <param name="itemName">Item name</param>
        /// <param name="itemIndex">Item index</param>
        /// <param name="propertyName">Item property</param>
        /// <param name="propertyIndex">Item property index</param>
        /// <returns>Item's property value in string format</returns>
        override protected string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex)
        {
            string retValue = string.Empty;
            // Matching is case-insensitive because both names are lowercased before the switch. A
            // null itemName or propertyName throws here, before any item is looked up.
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();
            // An item name with no case falls through and returns an empty string, not an error. A
            // caller cannot tell an unknown item from an empty value.
            switch (itemName)
            {
                case "usernames":
                    // For collection items, itemIndex must be a valid index into that collection,
                    // or the indexer throws.
                    retValue = UserNames[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "networkaddress":
                    retValue = NetworkAddress[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "personalnotification":
                    retValue = PersonalNotification[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "outputnametext":
                    retValue = OutputNameText[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "sslcertificate":
                    // Some items are single objects, not collections, so itemIndex is ignored for
                    // them. These are SslCertificate, Holiday, DeviceConfiguration, Future,
                    // Datalock, WindowsDeprecatedReplacedBy51, HolidayDeprecatedReplacedBy49,
                    // Email, AuxParameters and Panel.
                    retValue = SslCertificate.XPathGetter(propertyName, propertyIndex);
                    break;
                case "zrfbackup":
                    retValue = ZrfBackup[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "skedname":
                    retValue = SkedName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "pointindexname":
                    retValue = PointIndexName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "personalnotificationname":
                    retValue = PersonalNotificationName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "doorname":
                    retValue = DoorName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "keypadname":
                    retValue = KeypadName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "usergroupname":
                    retValue = UserGroupName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "holiday":
                    retValue = Holiday.XPathGetter(propertyName, propertyIndex);
                    break;
                case "windows":
                    retValue = Windows[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "authoritylevelname":
                    retValue = AuthorityLevelName[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "deviceconfiguration":
                    retValue = DeviceConfiguration.XPathGetter(propertyName, propertyIndex);
                    break;
                case "devices":
                    retValue = Devices[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "conditionalcustomfunctions":
                    retValue = ConditionalCustomFunctions[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "repeater":
                    retValue = Repeater[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "rfmodule":
                    retValue = RFModule[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "future":
                    retValue = Future.XPathGetter(propertyName, propertyIndex);
                    break;
                case "datalock":
                    retValue = Datalock.XPathGetter(propertyName, propertyIndex);
                    break;
                case "windowsdeprecatedreplacedby51":
                    retValue = WindowsDeprecatedReplacedBy51.XPathGetter(propertyName, propertyIndex);
                    break;
                case "customcommand":
                    retValue = CustomCommand[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "holidaydeprecatedreplacedby49":
                    retValue = HolidayDeprecatedReplacedBy49.XPathGetter(propertyName, propertyIndex);
                    break;
                case "shortcuts":
                    retValue = Shortcuts[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "legacyprintersdeprecated":
                    retValue = LegacyPrintersDeprecated[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "tokentable":
                    retValue = TokenTable[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "powersupply":
                    retValue = PowerSupply[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "pointextended":
                    retValue = PointExtended[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "email":
                    retValue = Email.XPathGetter(propertyName, propertyIndex);
                    break;
                case "personalnotificationoptions":
                    retValue = PersonalNotificationOptions[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "destination":
                    retValue = Destination[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "legacykeypaddeprecatedreplacedby31":
                    retValue = LegacyKeypadDeprecatedReplacedBy31[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "keypad":
                    retValue = Keypad[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "door":
                    retValue = Door[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "busdevicecellular":
                    retValue = BusDeviceCellular[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "route":
                    retValue = Route[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "ethernetcommunicatormodule":
                    retValue = EthernetCommunicatorModule[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "skeds":
                    retValue = Skeds[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "octoinput":
                    retValue = OctoInput[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "octooutput":
                    retValue = OctoOutput[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "plugincellular":
                    retValue = PlugInCellular[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "popex":
                    retValue = Popex[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "area":
                    retValue = Area[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "pointindexcode":
                    retValue = PointIndexCode[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "userclass":
                    retValue = UserClass[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "legacyrfmodule":
                    retValue = LegacyRFModule[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "cloudservice":
                    retValue = CloudService[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "levels":
                    retValue = Levels[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "routableeventcodes":
                    retValue = RoutableEventCodes[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "userrfiddeprecated":
                    retValue = UserRfidDeprecated[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "cellulargprsparameters":
                    retValue = CellularGprsParameters[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "phone":
                    retValue = Phone[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "legacyrfrepeaterdeprecated":
                    retValue = LegacyRfRepeaterDeprecated[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "auxparameters":
                    retValue = AuxParameters.XPathGetter(propertyName, propertyIndex);
                    break;
                case "point":
                    retValue = Point[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "outputs":
                    retValue = Outputs[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "zrfmoduledeprecated":
                    retValue = ZrfModuleDeprecated[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "thermostat":
                    retValue = Thermostat[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "panel":
                    retValue = Panel.XPathGetter(propertyName, propertyIndex);
                    break;
                case "ipcamera":
                    retValue = IpCamera[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
            }
            return retValue;
        }
    }
}
