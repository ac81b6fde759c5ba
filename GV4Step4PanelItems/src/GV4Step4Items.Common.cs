using System.Linq;
using BasePanel;
using BasePanel.Enums;

namespace GV4Step4Panel.Items
{
    public partial class GV4Step4Items : BasePIFItems
    {


        /// <summary>
        /// Sizes the item arrays for the panel model (FromPIF creates their items) and loads the item attributes.
        /// </summary>
        public override void ReDimensionArrayItems(int panelType)
        {
            switch ((RPSEnums.DBPanelTypes)panelType)
            {
                case RPSEnums.DBPanelTypes.GV4_STEP4_9412:
                    Set9412ArraySizes();
                    break;
                case RPSEnums.DBPanelTypes.GV4_STEP4_7412:
                    Set7412ArraySizes();
                    break;
            }

            InitializeAllPIFItems();

            PanelType = panelType;

            PopulateItemAttributes();
        }

        /// <summary>
        /// Initialize all ArrayItems to the appropriate size
        /// </summary>
        private void InitializeAllPIFItems()
        {
            Datalock = new Overrides.DatalockItem();
            Area = Enumerable.Range(0, AreaItemElementCount).Select(i => new AreaItem()).ToArray();
            Phone = new PhoneItem();
            Panel = new PanelItem();
            Windows = Enumerable.Range(0, WindowsItemElementCount).Select(i => new WindowsItem()).ToArray();
            CustomCommand = Enumerable.Range(0, CustomCommandItemElementCount).Select(i => new CustomCommandItem()).ToArray();
            Holiday = new HolidayItem();
            PointIndexCode = Enumerable.Range(0, PointIndexCodeItemElementCount).Select(i => new PointIndexCodeItem()).ToArray();
            Point = Enumerable.Range(0, PointItemElementCount).Select(i => new PointItem()).ToArray();
            Route = Enumerable.Range(0, RouteItemElementCount).Select(i => new RouteItem()).ToArray();
            Skeds = Enumerable.Range(0, SkedsItemElementCount).Select(i => new SkedsItem()).ToArray();
            Shortcuts = Enumerable.Range(0, ShortcutsItemElementCount).Select(i => new ShortcutsItem()).ToArray();
            Levels = Enumerable.Range(0, LevelsItemElementCount).Select(i => new LevelsItem()).ToArray();
            UserClass = Enumerable.Range(0, UserClassItemElementCount).Select(i => new Overrides.UserClassItem()).ToArray();
            Door = Enumerable.Range(0, DoorItemElementCount).Select(i => new DoorItem()).ToArray();
            Printers = Enumerable.Range(0, PrintersItemElementCount).Select(i => new PrintersItem()).ToArray();
            AuxParameters = new AuxParametersItem();
            UserNames = Enumerable.Range(0, UserNamesItemElementCount).Select(i => new UserNamesItem()).ToArray();
            TokenTable = Enumerable.Range(0, TokenTableItemElementCount).Select(i => new TokenTableItem()).ToArray();
            LegacyKeypad = Enumerable.Range(0, LegacyKeypadItemElementCount).Select(i => new LegacyKeypadItem()).ToArray();
            NetworkAddress = new NetworkAddressItem();
            EthernetCommunicatorModule = Enumerable.Range(0, EthernetCommunicatorModuleItemElementCount).Select(i => new EthernetCommunicatorModuleItem()).ToArray();
            OctoInput = Enumerable.Range(0, OctoInputItemElementCount).Select(i => new OctoInputItem()).ToArray();
            OctoOutput = Enumerable.Range(0, OctoOutputItemElementCount).Select(i => new OctoOutputItem()).ToArray();
            PowerSupply = Enumerable.Range(0, PowerSupplyItemElementCount).Select(i => new PowerSupplyItem()).ToArray();
            OutputDestination = Enumerable.Range(0, OutputDestinationItemElementCount).Select(i => new OutputDestinationItem()).ToArray();
            UserRfid = Enumerable.Range(0, UserRfidItemElementCount).Select(i => new UserRfidItem()).ToArray();
            RfRepeater = Enumerable.Range(0, RfRepeaterItemElementCount).Select(i => new RfRepeaterItem()).ToArray();
            RfModule = Enumerable.Range(0, RfModuleItemElementCount).Select(i => new RfModuleItem()).ToArray();
            CellularModule = new CellularModuleItem();
            PersonalNotification = new PersonalNotificationItem();
            Keypad = Enumerable.Range(0, KeypadItemElementCount).Select(i => new KeypadItem()).ToArray();
            SkedDesc = Enumerable.Range(0, SkedDescItemElementCount).Select(i => new SkedDescItem()).ToArray();
            OutputText = Enumerable.Range(0, OutputTextItemElementCount).Select(i => new OutputTextItem()).ToArray();
            PersonalNotificationText = Enumerable.Range(0, PersonalNotificationTextItemElementCount).Select(i => new PersonalNotificationTextItem()).ToArray();
        }

        /// <summary>
        /// Array sizes of the D9412GV4, as the US1B container sets them for this model.
        /// </summary>
        private void Set9412ArraySizes()
        {
            AreaItemElementCount = 32;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 248;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 1000;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 1000;
            TokenTableItemElementCount = 1000;
            LegacyKeypadItemElementCount = 16;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 24;
            OctoOutputItemElementCount = 12;
            PowerSupplyItemElementCount = 8;
            OutputDestinationItemElementCount = 128;
            UserRfidItemElementCount = 1000;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            KeypadItemElementCount = 16;
            SkedDescItemElementCount = 40;
            OutputTextItemElementCount = 128;
            PersonalNotificationTextItemElementCount = 16;
        }

        /// <summary>
        /// Array sizes of the D7412GV4, as the US1B container sets them for this model.
        /// </summary>
        private void Set7412ArraySizes()
        {
            AreaItemElementCount = 8;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 32;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 400;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 400;
            TokenTableItemElementCount = 400;
            LegacyKeypadItemElementCount = 16;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 8;
            OctoOutputItemElementCount = 6;
            PowerSupplyItemElementCount = 8;
            OutputDestinationItemElementCount = 64;
            UserRfidItemElementCount = 400;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            KeypadItemElementCount = 8;
            SkedDescItemElementCount = 40;
            OutputTextItemElementCount = 128;
            PersonalNotificationTextItemElementCount = 16;
        }

        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();
            switch (itemName)
            {
                case "datalock":
                    Datalock.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "area":
                    Area[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "phone":
                    Phone.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "panel":
                    Panel.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "windows":
                    Windows[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "customcommand":
                    CustomCommand[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "holiday":
                    Holiday.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "pointindexcode":
                    PointIndexCode[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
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
                case "userclass":
                    UserClass[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "door":
                    Door[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "printers":
                    Printers[itemIndex].XPathSetter(propertyName, propertyIndex, value);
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
                case "legacykeypad":
                    LegacyKeypad[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "networkaddress":
                    NetworkAddress.XPathSetter(propertyName, propertyIndex, value);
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
                case "outputdestination":
                    OutputDestination[itemIndex].XPathSetter(propertyName, propertyIndex, value);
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
                case "cellularmodule":
                    CellularModule.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "personalnotification":
                    PersonalNotification.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "keypad":
                    Keypad[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "skeddesc":
                    SkedDesc[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "outputtext":
                    OutputText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "personalnotificationtext":
                    PersonalNotificationText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                default:
                    break;
            }
        }

        protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();
            switch (itemName)
            {
                case "datalock":
                    value = Datalock.XPathGetter(propertyName, propertyIndex);
                    break;
                case "area":
                    value = Area[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "phone":
                    value = Phone.XPathGetter(propertyName, propertyIndex);
                    break;
                case "panel":
                    value = Panel.XPathGetter(propertyName, propertyIndex);
                    break;
                case "windows":
                    value = Windows[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "customcommand":
                    value = CustomCommand[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "holiday":
                    value = Holiday.XPathGetter(propertyName, propertyIndex);
                    break;
                case "pointindexcode":
                    value = PointIndexCode[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "point":
                    value = Point[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "route":
                    value = Route[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "skeds":
                    value = Skeds[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "shortcuts":
                    value = Shortcuts[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "levels":
                    value = Levels[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "userclass":
                    value = UserClass[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "door":
                    value = Door[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "printers":
                    value = Printers[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "auxparameters":
                    value = AuxParameters.XPathGetter(propertyName, propertyIndex);
                    break;
                case "usernames":
                    value = UserNames[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "tokentable":
                    value = TokenTable[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "legacykeypad":
                    value = LegacyKeypad[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "networkaddress":
                    value = NetworkAddress.XPathGetter(propertyName, propertyIndex);
                    break;
                case "ethernetcommunicatormodule":
                    value = EthernetCommunicatorModule[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "octoinput":
                    value = OctoInput[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "octooutput":
                    value = OctoOutput[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "powersupply":
                    value = PowerSupply[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "outputdestination":
                    value = OutputDestination[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "userrfid":
                    value = UserRfid[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "rfrepeater":
                    value = RfRepeater[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "rfmodule":
                    value = RfModule[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "cellularmodule":
                    value = CellularModule.XPathGetter(propertyName, propertyIndex);
                    break;
                case "personalnotification":
                    value = PersonalNotification.XPathGetter(propertyName, propertyIndex);
                    break;
                case "keypad":
                    value = Keypad[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "skeddesc":
                    value = SkedDesc[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "outputtext":
                    value = OutputText[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "personalnotificationtext":
                    value = PersonalNotificationText[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                default:
                    break;
            }
            return value;
        }

        public override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                Datalock = null;
                Area = null;
                Phone = null;
                Panel = null;
                Windows = null;
                CustomCommand = null;
                Holiday = null;
                PointIndexCode = null;
                Point = null;
                Route = null;
                Skeds = null;
                Shortcuts = null;
                Levels = null;
                UserClass = null;
                Door = null;
                Printers = null;
                AuxParameters = null;
                UserNames = null;
                TokenTable = null;
                LegacyKeypad = null;
                NetworkAddress = null;
                EthernetCommunicatorModule = null;
                OctoInput = null;
                OctoOutput = null;
                PowerSupply = null;
                OutputDestination = null;
                UserRfid = null;
                RfRepeater = null;
                RfModule = null;
                CellularModule = null;
                PersonalNotification = null;
                Keypad = null;
                SkedDesc = null;
                OutputText = null;
                PersonalNotificationText = null;
            }

            // Call parent to clean up
            base.Dispose(disposing);
        }
    }
}
