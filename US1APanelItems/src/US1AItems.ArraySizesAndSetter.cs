/*
 * Sizes and rebuilds this panel's item objects for a chosen panel model, then routes incoming
 * property values to the right item. ReDimensionArrayItems first picks per-model element counts,
 * then InitializeAllPIFItems discards every item and builds new arrays of those lengths, and then
 * PopulateItemAttributes runs on the new instances. SetItemPIFProperty later takes an item name,
 * element index, property name, property index and value string, and passes the last three to the
 * chosen element's XPathSetter. The count fields are the shared state: they are read when the
 * arrays are built, so they set which itemIndex values SetItemPIFProperty can accept.
 */
using System;
using System.Linq;
using BasePanel;
using US1APanel.Items.Overrides;
using US1APanel.Items;
using RPSDatabase.Models;

namespace US1APanel.Items
{
    /// <summary>
    /// All Point I/O panel items.  A class containing all PIF items for the panel.
    /// </summary>
    public partial class US1AItems : BasePIFItems
    {
        /// <summary>
        /// Redimensions all of the arrays to the correct size for this panel and panel database
        /// </summary>
        public override void ReDimensionArrayItems(int panelType)
        {
            
            // The int is cast straight to DBPanelTypes, and only the two models below change the
            // element counts. Any other value has no default branch, so every count keeps the
            // value it had before the call and the arrays are rebuilt at those same sizes.
            switch ((DBPanelTypes)panelType)
            {
                // Each setter assigns every one of the 48 count fields that InitializeAllPIFItems
                // reads, so switching from one model to the other leaves no count from the earlier
                // model behind.
                case DBPanelTypes.US1A_B9512:
                    SetB9512ArraySizes();
                    break;
                case DBPanelTypes.US1A_B8512:
                    SetB8512ArraySizes();
                    break;
            }
            // This must follow the count setters because each array length is read from its count
            // field at this point; calling it first would build the arrays at the old sizes.
            InitializeAllPIFItems();
            // The raw int is stored, not the cast enum value, so a value that matches neither
            // model is still recorded as given even though no counts changed for it.
            PanelType = panelType;
            //
            // Now that the arrays have been reinitialized, populate the item attributes.
            //
            PopulateItemAttributes();
        }

        /// <summary>
        /// Replaces every item and array with a new instance, so all values loaded earlier are
        /// discarded. Each array element starts as a new instance, so values can be routed to it
        /// right away.
        /// </summary>
        private void InitializeAllPIFItems()
        {
            // Single-instance items like this one have no count field and take the same shape on
            // every model; only the arrays depend on the counts. This one is created from the
            // Overrides namespace's DatalockItem type.
            Datalock = new Overrides.DatalockItem();
            // Enumerable.Range(0, n).Select creates n separate AreaItem objects, not one shared
            // object, so a value routed to Area[0] does not appear in Area[1]. With the B9512
            // count of 32 the indices are 0 to 31, a count of 0 gives an empty array, and a
            // negative count makes Enumerable.Range throw ArgumentOutOfRangeException.
            Area = Enumerable.Range(0, AreaItemElementCount).Select(i => new AreaItem()).ToArray();
            Phone = Enumerable.Range(0, PhoneItemElementCount).Select(i => new PhoneItem()).ToArray();
            Panel = new PanelItem();
            WindowsDeprecatedReplacedBy51 = new WindowsDeprecatedReplacedBy51Item();
            CustomCommand = Enumerable.Range(0, CustomCommandItemElementCount).Select(i => new CustomCommandItem()).ToArray();
            HolidayDeprecatedReplacedBy49 = new HolidayDeprecatedReplacedBy49Item();
            PointIndexCode = Enumerable.Range(0, PointIndexCodeItemElementCount).Select(i => new PointIndexCodeItem()).ToArray();
            Point = Enumerable.Range(0, PointItemElementCount).Select(i => new PointItem()).ToArray();
            Route = Enumerable.Range(0, RouteItemElementCount).Select(i => new RouteItem()).ToArray();
            Skeds = Enumerable.Range(0, SkedsItemElementCount).Select(i => new SkedsItem()).ToArray();
            Shortcuts = Enumerable.Range(0, ShortcutsItemElementCount).Select(i => new ShortcutsItem()).ToArray();
            Levels = Enumerable.Range(0, LevelsItemElementCount).Select(i => new LevelsItem()).ToArray();
            // Elements here are created from the Overrides namespace's UserClassItem type, one per
            // UserClassItemElementCount.
            UserClass = Enumerable.Range(0, UserClassItemElementCount).Select(i => new Overrides.UserClassItem()).ToArray();
            Door = Enumerable.Range(0, DoorItemElementCount).Select(i => new DoorItem()).ToArray();
            LegacyPrintersDeprecated = Enumerable.Range(0, LegacyPrintersDeprecatedItemElementCount).Select(i => new LegacyPrintersDeprecatedItem()).ToArray();
            AuxParameters = new AuxParametersItem();
            UserNames = Enumerable.Range(0, UserNamesItemElementCount).Select(i => new UserNamesItem()).ToArray();
            TokenTable = Enumerable.Range(0, TokenTableItemElementCount).Select(i => new TokenTableItem()).ToArray();
            LegacyKeypadDeprecatedReplacedBy31 = Enumerable.Range(0, LegacyKeypadDeprecatedReplacedBy31ItemElementCount).Select(i => new LegacyKeypadDeprecatedReplacedBy31Item()).ToArray();
            NetworkAddress = Enumerable.Range(0, NetworkAddressItemElementCount).Select(i => new NetworkAddressItem()).ToArray();
            EthernetCommunicatorModule = Enumerable.Range(0, EthernetCommunicatorModuleItemElementCount).Select(i => new EthernetCommunicatorModuleItem()).ToArray();
            OctoInput = Enumerable.Range(0, OctoInputItemElementCount).Select(i => new OctoInputItem()).ToArray();
            OctoOutput = Enumerable.Range(0, OctoOutputItemElementCount).Select(i => new OctoOutputItem()).ToArray();
            PowerSupply = Enumerable.Range(0, PowerSupplyItemElementCount).Select(i => new PowerSupplyItem()).ToArray();
            Outputs = Enumerable.Range(0, OutputsItemElementCount).Select(i => new OutputsItem()).ToArray();
            UserRfid = Enumerable.Range(0, UserRfidItemElementCount).Select(i => new UserRfidItem()).ToArray();
            RfRepeater = Enumerable.Range(0, RfRepeaterItemElementCount).Select(i => new RfRepeaterItem()).ToArray();
            RfModule = Enumerable.Range(0, RfModuleItemElementCount).Select(i => new RfModuleItem()).ToArray();
            PlugInCellular = Enumerable.Range(0, PlugInCellularItemElementCount).Select(i => new PlugInCellularItem()).ToArray();
            PersonalNotification = Enumerable.Range(0, PersonalNotificationItemElementCount).Select(i => new PersonalNotificationItem()).ToArray();
            Keypad = Enumerable.Range(0, KeypadItemElementCount).Select(i => new KeypadItem()).ToArray();
            OutputNameText = Enumerable.Range(0, OutputNameTextItemElementCount).Select(i => new OutputNameTextItem()).ToArray();
            PointExtended = Enumerable.Range(0, PointExtendedItemElementCount).Select(i => new PointExtendedItem()).ToArray();
            BusDeviceCellular = Enumerable.Range(0, BusDeviceCellularItemElementCount).Select(i => new BusDeviceCellularItem()).ToArray();
            Email = new EmailItem();
            PersonalNotificationOptions = Enumerable.Range(0, PersonalNotificationOptionsItemElementCount).Select(i => new PersonalNotificationOptionsItem()).ToArray();
            CellularGprsParameters = Enumerable.Range(0, CellularGprsParametersItemElementCount).Select(i => new CellularGprsParametersItem()).ToArray();
            IpCamera = Enumerable.Range(0, IpCameraItemElementCount).Select(i => new IpCameraItem()).ToArray();
            CloudService = Enumerable.Range(0, CloudServiceItemElementCount).Select(i => new CloudServiceItem()).ToArray();
            SslCertificate = new SslCertificateItem();
            ZrfBackup = Enumerable.Range(0, ZrfBackupItemElementCount).Select(i => new ZrfBackupItem()).ToArray();
            SkedName = Enumerable.Range(0, SkedNameItemElementCount).Select(i => new SkedNameItem()).ToArray();
            PointIndexName = Enumerable.Range(0, PointIndexNameItemElementCount).Select(i => new PointIndexNameItem()).ToArray();
            PersonalNotificationName = Enumerable.Range(0, PersonalNotificationNameItemElementCount).Select(i => new PersonalNotificationNameItem()).ToArray();
            DoorName = Enumerable.Range(0, DoorNameItemElementCount).Select(i => new DoorNameItem()).ToArray();
            KeypadName = Enumerable.Range(0, KeypadNameItemElementCount).Select(i => new KeypadNameItem()).ToArray();
            UserGroupName = Enumerable.Range(0, UserGroupNameItemElementCount).Select(i => new UserGroupNameItem()).ToArray();
            Destination = Enumerable.Range(0, DestinationItemElementCount).Select(i => new DestinationItem()).ToArray();
            Holiday = new HolidayItem();
            RoutableEventCodes = Enumerable.Range(0, RoutableEventCodesItemElementCount).Select(i => new RoutableEventCodesItem()).ToArray();
            Windows = Enumerable.Range(0, WindowsItemElementCount).Select(i => new WindowsItem()).ToArray();
            Popex = Enumerable.Range(0, PopexItemElementCount).Select(i => new PopexItem()).ToArray();
            ZrfModule = Enumerable.Range(0, ZrfModuleItemElementCount).Select(i => new ZrfModuleItem()).ToArray();
            Thermostat = Enumerable.Range(0, ThermostatItemElementCount).Select(i => new ThermostatItem()).ToArray();
            AuthorityLevelName = Enumerable.Range(0, AuthorityLevelNameItemElementCount).Select(i => new AuthorityLevelNameItem()).ToArray();
            // After this method every field refers to a new object, so any reference kept
            // elsewhere to an old item or array still points at the discarded copy and no longer
            // sees values routed through SetItemPIFProperty.
            Future = new FutureItem();
        }

        /// <summary>
        /// Sets every array count to the B9512 layout. It builds nothing itself, so
        /// InitializeAllPIFItems must run afterwards before the sizes take effect.
        /// </summary>
        private void SetB9512ArraySizes()
        {
            AreaItemElementCount = 32;
            PhoneItemElementCount = 2;
            CustomCommandItemElementCount = 32;
            PointIndexCodeItemElementCount = 64;
            // With 599 elements Point takes indices 0 to 598, while OutputNameText and
            // PointExtended below have 600, so index 599 exists in those two arrays but not in
            // Point.
            PointItemElementCount = 599;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 176;
            ShortcutsItemElementCount = 64;
            LevelsItemElementCount = 160;
            // UserClass, UserNames, TokenTable and UserRfid all get 2001 here and 501 in the B8512
            // layout, so within either model an index valid in one of these four arrays is valid
            // in all of them.
            UserClassItemElementCount = 2001;
            DoorItemElementCount = 32;
            LegacyPrintersDeprecatedItemElementCount = 3;
            UserNamesItemElementCount = 2001;
            TokenTableItemElementCount = 2001;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 16;
            NetworkAddressItemElementCount = 5;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 59;
            OctoOutputItemElementCount = 59;
            PowerSupplyItemElementCount = 20;
            // Outputs matches Point at 599 on this model; on the B8512 the two differ, 255 against
            // 99.
            OutputsItemElementCount = 599;
            UserRfidItemElementCount = 2001;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            PlugInCellularItemElementCount = 2;
            PersonalNotificationItemElementCount = 32;
            KeypadItemElementCount = 32;
            OutputNameTextItemElementCount = 600;
            PointExtendedItemElementCount = 600;
            BusDeviceCellularItemElementCount = 2;
            PersonalNotificationOptionsItemElementCount = 32;
            CellularGprsParametersItemElementCount = 4;
            IpCameraItemElementCount = 16;
            CloudServiceItemElementCount = 2;
            ZrfBackupItemElementCount = 2;
            SkedNameItemElementCount = 176;
            PointIndexNameItemElementCount = 64;
            PersonalNotificationNameItemElementCount = 32;
            DoorNameItemElementCount = 32;
            KeypadNameItemElementCount = 64;
            UserGroupNameItemElementCount = 32;
            DestinationItemElementCount = 4;
            RoutableEventCodesItemElementCount = 4;
            WindowsItemElementCount = 96;
            PopexItemElementCount = 8;
            ZrfModuleItemElementCount = 2;
            ThermostatItemElementCount = 8;
            AuthorityLevelNameItemElementCount = 16;
        }

        /// <summary>
        /// Assigns the same fields in the same order as the B9512 setter. Only Area, Point,
        /// UserClass, UserNames, TokenTable, OctoInput, OctoOutput, Outputs, UserRfid, Keypad and
        /// IpCamera get different values; every other count matches the B9512 layout.
        /// </summary>
        private void SetB8512ArraySizes()
        {
            AreaItemElementCount = 8;
            PhoneItemElementCount = 2;
            CustomCommandItemElementCount = 32;
            PointIndexCodeItemElementCount = 64;
            // Point shrinks to 99 elements (indices 0 to 98), yet OutputNameText and PointExtended
            // stay at 600, so on this model those two arrays are far longer than Point.
            PointItemElementCount = 99;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 176;
            ShortcutsItemElementCount = 64;
            LevelsItemElementCount = 160;
            UserClassItemElementCount = 501;
            DoorItemElementCount = 32;
            LegacyPrintersDeprecatedItemElementCount = 3;
            UserNamesItemElementCount = 501;
            TokenTableItemElementCount = 501;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 16;
            NetworkAddressItemElementCount = 5;
            EthernetCommunicatorModuleItemElementCount = 3;
            // OctoInput and OctoOutput both drop from 59 to 9 and stay equal to each other, so an
            // index valid in one is valid in the other.
            OctoInputItemElementCount = 9;
            OctoOutputItemElementCount = 9;
            PowerSupplyItemElementCount = 20;
            OutputsItemElementCount = 255;
            UserRfidItemElementCount = 501;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            PlugInCellularItemElementCount = 2;
            PersonalNotificationItemElementCount = 32;
            // Keypad drops to 16 on this model but KeypadName keeps 64, so an index below 64 can
            // be valid for KeypadName and still be out of range for Keypad.
            KeypadItemElementCount = 16;
            OutputNameTextItemElementCount = 600;
            PointExtendedItemElementCount = 600;
            BusDeviceCellularItemElementCount = 2;
            PersonalNotificationOptionsItemElementCount = 32;
            CellularGprsParametersItemElementCount = 4;
            IpCameraItemElementCount = 8;
            CloudServiceItemElementCount = 2;
            ZrfBackupItemElementCount = 2;
            SkedNameItemElementCount = 176;
            PointIndexNameItemElementCount = 64;
            PersonalNotificationNameItemElementCount = 32;
            DoorNameItemElementCount = 32;
            KeypadNameItemElementCount = 64;
            UserGroupNameItemElementCount = 32;
            DestinationItemElementCount = 4;
            RoutableEventCodesItemElementCount = 4;
            WindowsItemElementCount = 96;
            PopexItemElementCount = 8;
            ZrfModuleItemElementCount = 2;
            ThermostatItemElementCount = 8;
            AuthorityLevelNameItemElementCount = 16;
        }

        /// <summary>
        /// Routes one value to one item. itemName picks the field and itemIndex picks the array
        /// element, but single-instance items ignore itemIndex. propertyName, propertyIndex and
        /// value go to that element's XPathSetter, with only propertyName changed to lower case.
        /// The arrays must already have been built by ReDimensionArrayItems for the current model,
        /// since their lengths bound itemIndex.
        /// </summary>
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            // Convert to all lower case to make the switch statement case insensitive if there is some error in the case being passed.
            itemName = itemName.ToLower();
            // XPathSetter therefore always gets the lower-case property name, whatever case the
            // caller used. A null itemName or propertyName throws NullReferenceException at these
            // ToLower calls.
            propertyName = propertyName.ToLower();
            // itemName is lower-cased first, so every case label must be written fully in lower
            // case; a label with an upper-case letter could never match. A name that matches no
            // label leaves the switch with nothing set and no error.
            switch (itemName)
            {
                // Single-instance items such as Datalock, Panel, AuxParameters, Email,
                // SslCertificate, Holiday and Future never read itemIndex, so any index, even a
                // negative one, reaches the same object.
                case "datalock":
                    Datalock.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                // Array items use itemIndex directly, so it is zero-based and must be below the
                // element count. On a B8512 Area has 8 elements, so "area" with itemIndex 8 throws
                // IndexOutOfRangeException, while the same call on a B9512 with 32 elements
                // succeeds.
                case "area":
                    Area[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "phone":
                    Phone[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "panel":
                    Panel.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "windowsdeprecatedreplacedby51":
                    WindowsDeprecatedReplacedBy51.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "customcommand":
                    CustomCommand[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "holidaydeprecatedreplacedby49":
                    HolidayDeprecatedReplacedBy49.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "pointindexcode":
                    PointIndexCode[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                // Example: "Point" is lowered to "point" and matches here. With itemIndex 598 it
                // reaches the last of 599 elements on a B9512, while on a B8512 the same call
                // throws because Point has only 99 elements.
                case "point":
                    Point[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "route":
                    Route[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "skeds":
                    Skeds[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "shortcuts":
                    Shortcuts[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "levels":
                    Levels[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                // This label and "usernames", "tokentable" and "userrfid" accept the same
                // itemIndex range, 0 to 2000 on a B9512 and 0 to 500 on a B8512.
                case "userclass":
                    UserClass[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "door":
                    Door[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "legacyprintersdeprecated":
                    LegacyPrintersDeprecated[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "auxparameters":
                    AuxParameters.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "usernames":
                    UserNames[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "tokentable":
                    TokenTable[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "legacykeypaddeprecatedreplacedby31":
                    LegacyKeypadDeprecatedReplacedBy31[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "networkaddress":
                    NetworkAddress[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "ethernetcommunicatormodule":
                    EthernetCommunicatorModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "octoinput":
                    OctoInput[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "octooutput":
                    OctoOutput[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "powersupply":
                    PowerSupply[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "outputs":
                    Outputs[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "userrfid":
                    UserRfid[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "rfrepeater":
                    RfRepeater[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "rfmodule":
                    RfModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "plugincellular":
                    PlugInCellular[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "personalnotification":
                    PersonalNotification[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "keypad":
                    Keypad[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "outputnametext":
                    OutputNameText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                // PointExtended accepts itemIndex 0 to 599 on both models, which is one element
                // more than Point on a B9512 and 501 more than Point on a B8512.
                case "pointextended":
                    PointExtended[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "busdevicecellular":
                    BusDeviceCellular[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "email":
                    Email.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "personalnotificationoptions":
                    PersonalNotificationOptions[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "cellulargprsparameters":
                    CellularGprsParameters[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "ipcamera":
                    IpCamera[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "cloudservice":
                    CloudService[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "sslcertificate":
                    SslCertificate.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "zrfbackup":
                    ZrfBackup[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "skedname":
                    SkedName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "pointindexname":
                    PointIndexName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "personalnotificationname":
                    PersonalNotificationName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "doorname":
                    DoorName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "keypadname":
                    KeypadName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "usergroupname":
                    UserGroupName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "destination":
                    Destination[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "holiday":
                    Holiday.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "routableeventcodes":
                    RoutableEventCodes[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                // This label and "windowsdeprecatedreplacedby51" reach different fields. This one
                // indexes the 96-element Windows array, and the other sets the single
                // WindowsDeprecatedReplacedBy51 object without using itemIndex.
                case "windows":
                    Windows[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "popex":
                    Popex[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "zrfmodule":
                    ZrfModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "thermostat":
                    Thermostat[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                case "authoritylevelname":
                    AuthorityLevelName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
						
                    break;
                // An item added to InitializeAllPIFItems also needs its own label in this switch,
                // or values sent under its name fall through without being set.
                case "future":
                    Future.XPathSetter(propertyName, propertyIndex, value);
						
                    break;
            }
        }
    }
}
