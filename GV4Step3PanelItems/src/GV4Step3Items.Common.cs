using System.Linq;
using System.Collections.Generic;
using BasePanel;
using HolidayItem = GV3Step2Panel.Items.HolidayItem;

namespace GV4Step3Panel.Items
{
    public partial class GV4Step3Items : BasePIFItems
    {
        private int AreaItemElementCount;
        private int WindowsItemElementCount;
        private int CustomCommandItemElementCount;
        private int PointIndexCodeItemElementCount;
        private int PointItemElementCount;
        private int RouteItemElementCount;
        private int SkedsItemElementCount;
        private int ShortcutsItemElementCount;
        private int LevelsItemElementCount;
        private int UserClassItemElementCount;
        private int DoorItemElementCount;
        private int PrintersItemElementCount;
        private int UserNamesItemElementCount;
        private int TokenTableItemElementCount;
        private int LegacyKeypadItemElementCount;
        private int EthernetCommunicatorModuleItemElementCount;
        private int OctoInputItemElementCount;
        private int OctoOutputItemElementCount;
        private int PowerSupplyItemElementCount;
        private int OutputDestinationItemElementCount;
        private int UserRfidItemElementCount;
        private int RfRepeaterItemElementCount;
        private int RfModuleItemElementCount;
        private int DescriptionOnlyItemElementCount;

        public Overrides.DatalockItem Datalock { get; set; }
        public AreaItem[] Area { get; set; }
        public PhoneItem Phone { get; set; }
        public PanelItem Panel { get; set; }
        public WindowsItem[] Windows { get; set; }
        public CustomCommandItem[] CustomCommand { get; set; }
        public HolidayItem Holiday { get; set; }
        public PointIndexCodeItem[] PointIndexCode { get; set; }
        public PointItem[] Point { get; set; }
        public RouteItem[] Route { get; set; }
        public SkedsItem[] Skeds { get; set; }
        public ShortcutsItem[] Shortcuts { get; set; }
        public LevelsItem[] Levels { get; set; }
        public Overrides.UserClassItem[] UserClass { get; set; }
        public DoorItem[] Door { get; set; }
        public PrintersItem[] Printers { get; set; }
        public AuxParametersItem AuxParameters { get; set; }
        public UserNamesItem[] UserNames { get; set; }
        public TokenTableItem[] TokenTable { get; set; }
        public LegacyKeypadItem[] LegacyKeypad { get; set; }
        public NetworkAddressItem NetworkAddress { get; set; }
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }
        public OctoInputItem[] OctoInput { get; set; }
        public OctoOutputItem[] OctoOutput { get; set; }
        public PowerSupplyItem[] PowerSupply { get; set; }
        public OutputDestinationItem[] OutputDestination { get; set; }
        public UserRfidItem[] UserRfid { get; set; }
        public RfRepeaterItem[] RfRepeater { get; set; }
        public RfModuleItem[] RfModule { get; set; }
        public DescriptionOnlyItem[] DescriptionOnly { get; set; }

        /// <summary>
        /// Item number, subitem count and size, packet count and size, and byte offset of each block,
        /// in the order and at the offsets ToPIF writes them; as in the GV3 Step2 image, the area and
        /// door descriptions (at 59059, after a block ToPIF leaves untouched) close the image and
        /// have no item entry.
        /// </summary>
        public void PopulateItemAttributes()
        {
            PIFOffsets = new List<PIFItemAttributes>();
            PIFOffsets.Add(new PIFItemAttributes(0, 1, 4, 1, 4, 0));             // Datalock
            PIFOffsets.Add(new PIFItemAttributes(1, 32, 90, 32, 90, 4));         // Area
            PIFOffsets.Add(new PIFItemAttributes(2, 1, 72, 1, 72, 2884));        // Phone
            PIFOffsets.Add(new PIFItemAttributes(3, 1, 30, 1, 30, 2956));        // Panel
            PIFOffsets.Add(new PIFItemAttributes(4, 24, 3, 1, 72, 2986));        // Windows
            PIFOffsets.Add(new PIFItemAttributes(5, 16, 28, 4, 112, 3058));      // CustomCommand
            PIFOffsets.Add(new PIFItemAttributes(6, 1, 183, 1, 183, 3506));      // Holiday
            PIFOffsets.Add(new PIFItemAttributes(7, 32, 10, 2, 160, 3689));      // PointIndexCode
            PIFOffsets.Add(new PIFItemAttributes(8, 248, 20, 31, 160, 4009));    // Point
            PIFOffsets.Add(new PIFItemAttributes(9, 4, 26, 1, 104, 8969));       // Route
            PIFOffsets.Add(new PIFItemAttributes(10, 64, 11, 4, 176, 9073));     // Skeds
            PIFOffsets.Add(new PIFItemAttributes(11, 32, 3, 1, 96, 9777));       // Shortcuts
            PIFOffsets.Add(new PIFItemAttributes(12, 80, 4, 4, 80, 9873));       // Levels
            PIFOffsets.Add(new PIFItemAttributes(13, 1000, 20, 100, 200, 10193)); // UserClass
            PIFOffsets.Add(new PIFItemAttributes(14, 8, 13, 1, 104, 30193));     // Door
            PIFOffsets.Add(new PIFItemAttributes(15, 3, 9, 1, 27, 30297));       // Printers
            PIFOffsets.Add(new PIFItemAttributes(16, 1, 144, 1, 144, 30324));    // AuxParameters
            PIFOffsets.Add(new PIFItemAttributes(17, 1000, 12, 60, 200, 30468)); // UserNames
            PIFOffsets.Add(new PIFItemAttributes(18, 1000, 5, 25, 200, 42468));  // TokenTable
            PIFOffsets.Add(new PIFItemAttributes(19, 16, 10, 1, 160, 47468));    // LegacyKeypad
            PIFOffsets.Add(new PIFItemAttributes(20, 1, 1280, 8, 160, 47628));   // NetworkAddress
            PIFOffsets.Add(new PIFItemAttributes(21, 3, 512, 8, 192, 48908));    // EthernetCommunicatorModule
            PIFOffsets.Add(new PIFItemAttributes(22, 24, 1, 1, 24, 50444));      // OctoInput
            PIFOffsets.Add(new PIFItemAttributes(23, 12, 1, 1, 12, 50468));      // OctoOutput
            PIFOffsets.Add(new PIFItemAttributes(24, 8, 1, 1, 8, 50480));        // PowerSupply
            PIFOffsets.Add(new PIFItemAttributes(25, 128, 1, 1, 128, 50488));    // OutputDestination
            PIFOffsets.Add(new PIFItemAttributes(26, 1000, 8, 40, 200, 50616));  // UserRfid
            PIFOffsets.Add(new PIFItemAttributes(27, 8, 6, 1, 48, 58616));       // RfRepeater
            PIFOffsets.Add(new PIFItemAttributes(28, 4, 3, 1, 12, 58664));       // RfModule
            RawPIFSize = 61363;
        }

        /// <summary>
        /// Sizes the item arrays for the panel model (FromPIF creates their items) and loads the item attributes.
        /// </summary>
        public override void ReDimensionArrayItems(int panelType)
        {
            switch ((DBPanelTypes)panelType)
            {
                case DBPanelTypes.GV4Step3_9412:
                    Set9412ArraySizes();
                    break;
                case DBPanelTypes.GV4Step3_7412:
                    Set7412ArraySizes();
                    break;
                case DBPanelTypes.GV4Step3_7212:
                    Set7212ArraySizes();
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
            DescriptionOnly = Enumerable.Range(0, DescriptionOnlyItemElementCount).Select(i => new DescriptionOnlyItem()).ToArray();
        }

        /// <summary>
        /// Array sizes of the 9412: the full size of every block of the parameter image.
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
            DescriptionOnlyItemElementCount = 32;
        }

        /// <summary>
        /// Array sizes of the 7412 (8 areas, 75 points, 400 users); the image layout stays that of the 9412.
        /// </summary>
        private void Set7412ArraySizes()
        {
            AreaItemElementCount = 8;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 75;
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
            DescriptionOnlyItemElementCount = 32;
        }

        /// <summary>
        /// Array sizes of the 7212 (4 areas, 40 points, 100 users); the image layout stays that of the 9412.
        /// </summary>
        private void Set7212ArraySizes()
        {
            AreaItemElementCount = 4;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 40;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 100;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 100;
            TokenTableItemElementCount = 100;
            LegacyKeypadItemElementCount = 8;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 8;
            OctoOutputItemElementCount = 6;
            PowerSupplyItemElementCount = 8;
            OutputDestinationItemElementCount = 64;
            UserRfidItemElementCount = 100;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            DescriptionOnlyItemElementCount = 32;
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
                case "descriptiononly":
                    DescriptionOnly[itemIndex].XPathSetter(propertyName, propertyIndex, value);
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
                case "descriptiononly":
                    value = DescriptionOnly[itemIndex].XPathGetter(propertyName, propertyIndex);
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
                DescriptionOnly = null;
            }

            // Call parent to clean up
            base.Dispose(disposing);
        }
    }
}
