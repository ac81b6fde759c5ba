/*
 * Builds and fills the in-memory item tree for the four US1B V3 models (3512, 4512, 5512, 6512).
 * ReDimensionArrayItems picks a model, has one Set…ArraySizes method fill the private element
 * counts, then InitializeAllPIFItems builds one object per single item and an array of that many
 * objects per array item. SetItemPIFProperty lowercases an item and a property name and hands the
 * write to the matching object's XPathSetter, indexing array items by itemIndex. The counts are
 * the state shared between these steps, so sizing must come before initialization, and
 * initialization before any property write.
 */
using System.Linq;
using BasePanel;
using US1BV3Panel.Items.Overrides;
// Item classes this family shares with US1A (US1APanelItems), US1A V4 (US1AV4PanelItems) and GV4 Step3 (GV4Step3PanelItems), used where they stand.
using AuthorityLevelNameItem = US1APanel.Items.AuthorityLevelNameItem;
using BusDeviceCellularItem = US1APanel.Items.BusDeviceCellularItem;
using DoorNameItem = US1APanel.Items.DoorNameItem;
using EmailItem = US1APanel.Items.EmailItem;
using EthernetCommunicatorModuleItem = US1APanel.Items.EthernetCommunicatorModuleItem;
using KeypadItem = US1APanel.Items.KeypadItem;
using PersonalNotificationItem = US1APanel.Items.PersonalNotificationItem;
using PersonalNotificationNameItem = US1APanel.Items.PersonalNotificationNameItem;
using PersonalNotificationOptionsItem = US1APanel.Items.PersonalNotificationOptionsItem;
using PlugInCellularItem = US1APanel.Items.PlugInCellularItem;
using PointExtendedItem = US1APanel.Items.PointExtendedItem;
using ShortcutsItem = US1APanel.Items.ShortcutsItem;
using ThermostatItem = US1APanel.Items.ThermostatItem;
using TokenTableItem = US1APanel.Items.TokenTableItem;
using DoorItem = US1AV4Panel.Items.DoorItem;
using LevelsItem = US1AV4Panel.Items.LevelsItem;
using NetworkAddressItem = US1AV4Panel.Items.NetworkAddressItem;
using OctoInputItem = US1AV4Panel.Items.OctoInputItem;
using OctoOutputItem = US1AV4Panel.Items.OctoOutputItem;
using OutputNameTextItem = US1AV4Panel.Items.OutputNameTextItem;
using PhoneItem = US1AV4Panel.Items.PhoneItem;
using SkedsItem = US1AV4Panel.Items.SkedsItem;
using RfModuleItem = GV4Step3Panel.Items.RfModuleItem;
using RfRepeaterItem = GV4Step3Panel.Items.RfRepeaterItem;

namespace US1BV3Panel.Items
{
    public partial class US1BV3Items : BasePIFItems
    {
        #region element counts

        /// <summary>
        /// Per-model lengths for the array items, assigned only inside the four Set…ArraySizes
        /// methods. Each count with a matching array property is read by InitializeAllPIFItems to
        /// size that array. As int fields they start at zero, so a count that no Set method assigns
        /// yields an empty array.
        /// </summary>
        private int AreaItemElementCount;
        private int PhoneItemElementCount;
        private int CustomCommandItemElementCount;
        private int PointIndexCodeItemElementCount;
        /// <summary>
        /// Ranges from 16 on a 3512 to 96 on a 6512, and is the upper bound for the itemIndex of
        /// every "point" write.
        /// </summary>
        private int PointItemElementCount;
        private int RouteItemElementCount;
        private int SkedsItemElementCount;
        private int ShortcutsItemElementCount;
        private int LevelsItemElementCount;
        /// <summary>
        /// UserNames, TokenTable and UserRfid always get the same value as this count: 11, 33, 51
        /// or 101 depending on model.
        /// </summary>
        private int UserClassItemElementCount;
        private int DoorItemElementCount;
        private int LegacyPrintersDeprecatedItemElementCount;
        private int UserNamesItemElementCount;
        private int TokenTableItemElementCount;
        private int LegacyKeypadDeprecatedReplacedBy31ItemElementCount;
        private int NetworkAddressItemElementCount;
        private int EthernetCommunicatorModuleItemElementCount;
        /// <summary>
        /// Zero on a 3512, which makes OctoInput empty on that model; OctoOutput follows the same
        /// values (0, 3, 5, 9).
        /// </summary>
        private int OctoInputItemElementCount;
        private int OctoOutputItemElementCount;
        private int PowerSupplyItemElementCount;
        private int OutputsItemElementCount;
        private int UserRfidItemElementCount;
        private int RfRepeaterItemElementCount;
        private int RfModuleItemElementCount;
        private int PersonalNotificationItemElementCount;
        private int KeypadItemElementCount;
        private int OutputNameTextItemElementCount;
        private int PointExtendedItemElementCount;
        private int PersonalNotificationOptionsItemElementCount;
        private int CellularGprsParametersItemElementCount;
        /// <summary>
        /// Zero on a 3512, so that model has no IpCamera elements at all.
        /// </summary>
        private int IpCameraItemElementCount;
        private int CloudServiceItemElementCount;
        private int SkedNameItemElementCount;
        private int PointIndexNameItemElementCount;
        private int PersonalNotificationNameItemElementCount;
        private int DoorNameItemElementCount;
        private int KeypadNameItemElementCount;
        private int UserGroupNameItemElementCount;
        private int DestinationItemElementCount;
        private int RoutableEventCodesItemElementCount;
        private int WindowsItemElementCount;
        private int PopexItemElementCount;
        private int ThermostatItemElementCount;
        private int AuthorityLevelNameItemElementCount;

        #endregion //element counts

        #region element declarations
        /// <summary>
        /// Properties appear in the same order here, in InitializeAllPIFItems and in the
        /// SetItemPIFProperty switch. Adding an item means a property, a line in
        /// InitializeAllPIFItems and a switch case; an array item also needs a count assigned in
        /// all four Set…ArraySizes methods, since an unassigned count stays zero and gives an empty
        /// array.
        /// </summary>
        public Overrides.DatalockItem Datalock { get; set; }
        public AreaItem[] Area { get; set; }
        public PhoneItem[] Phone { get; set; }
        public PanelItem Panel { get; set; }
        /// <summary>
        /// A single object, separate from the Windows array further down; a write to
        /// "windowsdeprecatedreplacedby51" only reaches this object and never touches Windows.
        /// </summary>
        public WindowsDeprecatedReplacedBy51Item WindowsDeprecatedReplacedBy51 { get; set; }
        public CustomCommandItem[] CustomCommand { get; set; }
        /// <summary>
        /// Likewise a single object apart from Holiday; each has its own switch case and neither
        /// write reaches the other.
        /// </summary>
        public HolidayDeprecatedReplacedBy49Item HolidayDeprecatedReplacedBy49 { get; set; }
        public PointIndexCodeItem[] PointIndexCode { get; set; }
        public PointItem[] Point { get; set; }
        public RouteItem[] Route { get; set; }
        public SkedsItem[] Skeds { get; set; }
        public ShortcutsItem[] Shortcuts { get; set; }
        public LevelsItem[] Levels { get; set; }
        /// <summary>
        /// Like Datalock, this uses the type from the Overrides namespace, written out in full; its
        /// length is UserClassItemElementCount, shared in value with UserNames, TokenTable and
        /// UserRfid.
        /// </summary>
        public Overrides.UserClassItem[] UserClass { get; set; }
        /// <summary>
        /// Door and DoorName both have four elements on every model.
        /// </summary>
        public DoorItem[] Door { get; set; }        
        public AuxParametersItem AuxParameters { get; set; }
        public UserNamesItem[] UserNames { get; set; }
        public TokenTableItem[] TokenTable { get; set; }
        public NetworkAddressItem[] NetworkAddress { get; set; }
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }
        public OctoInputItem[] OctoInput { get; set; }
        public OctoOutputItem[] OctoOutput { get; set; }
        public PowerSupplyItem[] PowerSupply { get; set; }
        public OutputsItem[] Outputs { get; set; }
        public UserRfidItem[] UserRfid { get; set; }
        public RfRepeaterItem[] RfRepeater { get; set; }
        public RfModuleItem[] RfModule { get; set; }        
        /// <summary>
        /// A single object, while CellularGprsParameters below is an array of four on every model.
        /// </summary>
        public PlugInCellularItem PlugInCellular { get; set; }
        public PersonalNotificationItem[] PersonalNotification { get; set; }
        public KeypadItem[] Keypad { get; set; }
        public OutputNameTextItem[] OutputNameText { get; set; }
        /// <summary>
        /// PointExtended and OutputNameText stay at 120 elements on all models, even where Point or
        /// Outputs is much shorter.
        /// </summary>
        public PointExtendedItem[] PointExtended { get; set; }
        public BusDeviceCellularItem BusDeviceCellular { get; set; }
        public EmailItem Email { get; set; }
        public PersonalNotificationOptionsItem[] PersonalNotificationOptions { get; set; }
        public CellularGprsParametersItem[] CellularGprsParameters { get; set; }
        public IpCameraItem[] IpCamera { get; set; }
        public CloudServiceItem[] CloudService { get; set; }
        public SslCertificateItem SslCertificate { get; set; }
        public ZrfBackupItem ZrfBackup { get; set; }
        public SkedNameItem[] SkedName { get; set; }
        public PointIndexNameItem[] PointIndexName { get; set; }
        public PersonalNotificationNameItem[] PersonalNotificationName { get; set; }
        public DoorNameItem[] DoorName { get; set; }
        public KeypadNameItem[] KeypadName { get; set; }
        public UserGroupNameItem[] UserGroupName { get; set; }
        public DestinationItem[] Destination { get; set; }
        public HolidayItem Holiday { get; set; }
        public RoutableEventCodesItem[] RoutableEventCodes { get; set; }
        public WindowsItem[] Windows { get; set; }
        public PopexItem[] Popex { get; set; }
        public ZrfModuleItem ZrfModule { get; set; }
        public ThermostatItem[] Thermostat { get; set; }
        public AuthorityLevelNameItem[] AuthorityLevelName { get; set; }
        public FutureItem Future { get; set; }
        #endregion //element declarations

        /// <summary>
        /// Rebuilds the whole item tree for a panel type given as an int. The four US1BV3 values
        /// pick their sizes; any other value reaches the default case and leaves the counts as they
        /// were, so arrays are rebuilt at the previous model's sizes, or empty on an instance never
        /// sized before. Every call replaces every item object, so values written earlier through
        /// SetItemPIFProperty do not survive it.
        /// </summary>
        public override void ReDimensionArrayItems(int panelType)
        {
            // Casting an int to an enum never throws; a value with no matching DBPanelTypes member
            // simply falls through to default.
            switch ((DBPanelTypes)panelType)
            {
                case DBPanelTypes.US1BV3_3512:
                    Set3512ArraySizes();
                    break;
                case DBPanelTypes.US1BV3_4512:
                    Set4512ArraySizes();
                    break;
                case DBPanelTypes.US1BV3_5512:
                    Set5512ArraySizes();
                    break;
                case DBPanelTypes.US1BV3_6512:
                    Set6512ArraySizes();
                    break;
                default:
                    break;
            }

            // Must follow the sizing switch, because it reads the counts the switch just set; run
            // earlier, it would size every array for the previous model instead.
            InitializeAllPIFItems();
            // Assigned even when the default case matched, so it holds the requested type whether
            // or not sizes for it were applied.
            PanelType = panelType;
            // Runs last, once PanelType holds the new value and every item object has just been
            // created.
            PopulateItemAttributes();
        }

        /// <summary>
        /// Single items get a new object here. Array items get an array of the counted length,
        /// with a new object in each element, so SetItemPIFProperty can index into them.
        /// </summary>
        private void InitializeAllPIFItems()
        {
            // Single items get a new object on every model; only array items depend on the counts.
            Datalock = new Overrides.DatalockItem();
            // For example, on a 5512 AreaItemElementCount is 4, so Enumerable.Range(0, 4) yields 0
            // through 3 and Area becomes four separate AreaItem objects. ToArray runs the lambda
            // once now, so each element keeps its own instance afterward.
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
            // Builds the Overrides version of UserClassItem, matching the property's declared
            // type.
            UserClass = Enumerable.Range(0, UserClassItemElementCount).Select(i => new Overrides.UserClassItem()).ToArray();
            Door = Enumerable.Range(0, DoorItemElementCount).Select(i => new DoorItem()).ToArray();
            AuxParameters = new AuxParametersItem();
            UserNames = Enumerable.Range(0, UserNamesItemElementCount).Select(i => new UserNamesItem()).ToArray();
            TokenTable = Enumerable.Range(0, TokenTableItemElementCount).Select(i => new TokenTableItem()).ToArray();
            NetworkAddress = Enumerable.Range(0, NetworkAddressItemElementCount).Select(i => new NetworkAddressItem()).ToArray();
            EthernetCommunicatorModule = Enumerable.Range(0, EthernetCommunicatorModuleItemElementCount).Select(i => new EthernetCommunicatorModuleItem()).ToArray();
            // On a 3512 the count is zero, so Enumerable.Range(0, 0) gives an empty array rather
            // than null; Length reads 0 and only indexing into it fails.
            OctoInput = Enumerable.Range(0, OctoInputItemElementCount).Select(i => new OctoInputItem()).ToArray();
            OctoOutput = Enumerable.Range(0, OctoOutputItemElementCount).Select(i => new OctoOutputItem()).ToArray();
            PowerSupply = Enumerable.Range(0, PowerSupplyItemElementCount).Select(i => new PowerSupplyItem()).ToArray();
            Outputs = Enumerable.Range(0, OutputsItemElementCount).Select(i => new OutputsItem()).ToArray();
            UserRfid = Enumerable.Range(0, UserRfidItemElementCount).Select(i => new UserRfidItem()).ToArray();
            RfRepeater = Enumerable.Range(0, RfRepeaterItemElementCount).Select(i => new RfRepeaterItem()).ToArray();
            RfModule = Enumerable.Range(0, RfModuleItemElementCount).Select(i => new RfModuleItem()).ToArray();            
            PlugInCellular = new PlugInCellularItem();
            PersonalNotification = Enumerable.Range(0, PersonalNotificationItemElementCount).Select(i => new PersonalNotificationItem()).ToArray();
            Keypad = Enumerable.Range(0, KeypadItemElementCount).Select(i => new KeypadItem()).ToArray();
            OutputNameText = Enumerable.Range(0, OutputNameTextItemElementCount).Select(i => new OutputNameTextItem()).ToArray();
            PointExtended = Enumerable.Range(0, PointExtendedItemElementCount).Select(i => new PointExtendedItem()).ToArray();
            BusDeviceCellular = new BusDeviceCellularItem();
            Email = new EmailItem();
            PersonalNotificationOptions = Enumerable.Range(0, PersonalNotificationOptionsItemElementCount).Select(i => new PersonalNotificationOptionsItem()).ToArray();
            CellularGprsParameters = Enumerable.Range(0, CellularGprsParametersItemElementCount).Select(i => new CellularGprsParametersItem()).ToArray();
            // Empty on a 3512 in the same way as OctoInput, and two, four or six long on the
            // larger models.
            IpCamera = Enumerable.Range(0, IpCameraItemElementCount).Select(i => new IpCameraItem()).ToArray();
            CloudService = Enumerable.Range(0, CloudServiceItemElementCount).Select(i => new CloudServiceItem()).ToArray();
            SslCertificate = new SslCertificateItem();
            ZrfBackup = new ZrfBackupItem();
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
            ZrfModule = new ZrfModuleItem();
            Thermostat = Enumerable.Range(0, ThermostatItemElementCount).Select(i => new ThermostatItem()).ToArray();
            // Sixteen elements on every model, the same as PersonalNotification and its Options
            // and Name arrays.
            AuthorityLevelName = Enumerable.Range(0, AuthorityLevelNameItemElementCount).Select(i => new AuthorityLevelNameItem()).ToArray();
            Future = new FutureItem();
        }

        /// <summary>
        /// Sizes for the 3512, the smallest model: one area, 16 points, 11 entries in each user
        /// table, 3 outputs, 4 keypads, and no OctoInput, OctoOutput or IpCamera entries.
        /// </summary>
        private void Set3512ArraySizes()
        {
            AreaItemElementCount = 1;
            PhoneItemElementCount = 2;
            CustomCommandItemElementCount = 32;
            PointIndexCodeItemElementCount = 21;
            // With 16 points, Point[15] is the last valid index for a "point" write on this model.
            PointItemElementCount = 16;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 160;
            UserClassItemElementCount = 11;
            DoorItemElementCount = 4;
            // Set like the other counts, but with no array property of its own to size.
            LegacyPrintersDeprecatedItemElementCount = 0;
            UserNamesItemElementCount = 11;
            TokenTableItemElementCount = 11;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 0;
            NetworkAddressItemElementCount = 5;
            EthernetCommunicatorModuleItemElementCount = 3;
            // Zero here makes the "octoinput" and "octooutput" cases throw for every itemIndex on
            // a 3512.
            OctoInputItemElementCount = 0;
            OctoOutputItemElementCount = 0;
            PowerSupplyItemElementCount = 8;
            OutputsItemElementCount = 3;
            UserRfidItemElementCount = 11;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            PersonalNotificationItemElementCount = 16;
            KeypadItemElementCount = 4;
            OutputNameTextItemElementCount = 120;
            PointExtendedItemElementCount = 120;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 4;
            IpCameraItemElementCount = 0;
            CloudServiceItemElementCount = 2;
            // SkedName matches Skeds at 64, and PointIndexName matches PointIndexCode at 21, on
            // all four models.
            SkedNameItemElementCount = 64;
            PointIndexNameItemElementCount = 21;
            PersonalNotificationNameItemElementCount = 16;
            DoorNameItemElementCount = 4;
            KeypadNameItemElementCount = 20;
            // Two user group names on the 3512 and 4512, rising to 4 and 6 on the larger models.
            UserGroupNameItemElementCount = 2;
            DestinationItemElementCount = 4;
            RoutableEventCodesItemElementCount = 4;
            WindowsItemElementCount = 24;
            PopexItemElementCount = 4;
            ThermostatItemElementCount = 4;
            AuthorityLevelNameItemElementCount = 16;
        }

        /// <summary>
        /// Sizes for the 4512. Compared with the 3512 only these change: Area 2, Point 28, the four
        /// user tables 33, OctoInput and OctoOutput 3, Outputs 38, Keypad 8 and IpCamera 2; every
        /// other count is the same.
        /// </summary>
        private void Set4512ArraySizes()
        {
            AreaItemElementCount = 2;
            PhoneItemElementCount = 2;
            CustomCommandItemElementCount = 32;
            PointIndexCodeItemElementCount = 21;
            // A "point" write with itemIndex 20 lands here (20 is below 28) but throws on a 3512,
            // where the limit is 16.
            PointItemElementCount = 28;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 160;
            UserClassItemElementCount = 33;
            DoorItemElementCount = 4;
            LegacyPrintersDeprecatedItemElementCount = 0;
            UserNamesItemElementCount = 33;
            TokenTableItemElementCount = 33;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 0;
            NetworkAddressItemElementCount = 5;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 3;
            OctoOutputItemElementCount = 3;
            PowerSupplyItemElementCount = 8;
            // Outputs jumps from 3 on the 3512 to 38 here.
            OutputsItemElementCount = 38;
            UserRfidItemElementCount = 33;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            PersonalNotificationItemElementCount = 16;
            KeypadItemElementCount = 8;
            OutputNameTextItemElementCount = 120;
            PointExtendedItemElementCount = 120;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 4;
            IpCameraItemElementCount = 2;
            CloudServiceItemElementCount = 2;
            SkedNameItemElementCount = 64;
            PointIndexNameItemElementCount = 21;
            PersonalNotificationNameItemElementCount = 16;
            DoorNameItemElementCount = 4;
            KeypadNameItemElementCount = 20;
            UserGroupNameItemElementCount = 2;
            DestinationItemElementCount = 4;
            RoutableEventCodesItemElementCount = 4;
            WindowsItemElementCount = 24;
            PopexItemElementCount = 4;
            ThermostatItemElementCount = 4;
            AuthorityLevelNameItemElementCount = 16;
        }

        /// <summary>
        /// Sizes for the 5512. Compared with the 4512 these change: Area 4, Point 48, the four user
        /// tables 51, OctoInput and OctoOutput 5, Outputs 58, IpCamera 4 and UserGroupName 4;
        /// Keypad stays at 8.
        /// </summary>
        private void Set5512ArraySizes()
        {
            AreaItemElementCount = 4;
            PhoneItemElementCount = 2;
            CustomCommandItemElementCount = 32;
            PointIndexCodeItemElementCount = 21;
            PointItemElementCount = 48;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 160;
            UserClassItemElementCount = 51;
            DoorItemElementCount = 4;
            LegacyPrintersDeprecatedItemElementCount = 0;
            UserNamesItemElementCount = 51;
            TokenTableItemElementCount = 51;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 0;
            NetworkAddressItemElementCount = 5;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 5;
            OctoOutputItemElementCount = 5;
            PowerSupplyItemElementCount = 8;
            OutputsItemElementCount = 58;
            UserRfidItemElementCount = 51;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            PersonalNotificationItemElementCount = 16;
            KeypadItemElementCount = 8;
            OutputNameTextItemElementCount = 120;
            PointExtendedItemElementCount = 120;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 4;
            IpCameraItemElementCount = 4;
            CloudServiceItemElementCount = 2;
            SkedNameItemElementCount = 64;
            PointIndexNameItemElementCount = 21;
            PersonalNotificationNameItemElementCount = 16;
            DoorNameItemElementCount = 4;
            KeypadNameItemElementCount = 20;
            // First model where UserGroupName grows past 2.
            UserGroupNameItemElementCount = 4;
            DestinationItemElementCount = 4;
            RoutableEventCodesItemElementCount = 4;
            WindowsItemElementCount = 24;
            PopexItemElementCount = 4;
            ThermostatItemElementCount = 4;
            AuthorityLevelNameItemElementCount = 16;
        }

        /// <summary>
        /// Sizes for the 6512, the largest model. Compared with the 5512 these change: Area 6,
        /// Point 96, the four user tables 101, OctoInput and OctoOutput 9, Outputs 96, Keypad 12,
        /// IpCamera 6 and UserGroupName 6.
        /// </summary>
        private void Set6512ArraySizes()
        {
            AreaItemElementCount = 6;
            PhoneItemElementCount = 2;
            CustomCommandItemElementCount = 32;
            PointIndexCodeItemElementCount = 21;
            // Point and Outputs are both 96 only on this model; on the others they differ.
            PointItemElementCount = 96;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 160;
            UserClassItemElementCount = 101;
            DoorItemElementCount = 4;
            LegacyPrintersDeprecatedItemElementCount = 0;
            UserNamesItemElementCount = 101;
            TokenTableItemElementCount = 101;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 0;
            NetworkAddressItemElementCount = 5;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 9;
            OctoOutputItemElementCount = 9;
            PowerSupplyItemElementCount = 8;
            OutputsItemElementCount = 96;
            UserRfidItemElementCount = 101;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            PersonalNotificationItemElementCount = 16;
            // The only model with more than 8 keypads; KeypadName stays at 20 on all four.
            KeypadItemElementCount = 12;
            OutputNameTextItemElementCount = 120;
            PointExtendedItemElementCount = 120;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 4;
            IpCameraItemElementCount = 6;
            CloudServiceItemElementCount = 2;
            SkedNameItemElementCount = 64;
            PointIndexNameItemElementCount = 21;
            PersonalNotificationNameItemElementCount = 16;
            DoorNameItemElementCount = 4;
            KeypadNameItemElementCount = 20;
            UserGroupNameItemElementCount = 6;
            DestinationItemElementCount = 4;
            RoutableEventCodesItemElementCount = 4;
            WindowsItemElementCount = 24;
            PopexItemElementCount = 4;
            ThermostatItemElementCount = 4;
            AuthorityLevelNameItemElementCount = 16;
        }

        /// <summary>
        /// Routes one property write to one item object. Both names are lowercased first, so
        /// "Point" and "POINT" reach the same case; propertyIndex and value pass through unchanged
        /// to XPathSetter. A null itemName or propertyName throws NullReferenceException at
        /// ToLower. Example on a 4512: ("Point", 20, "Name", 0, v) becomes case "point" and calls
        /// Point[20].XPathSetter("name", 0, v).
        /// </summary>
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            itemName = itemName.ToLower();      //other code depends on lower strings; so set it to lowercase here instead of hard-codning everywhere.
            propertyName = propertyName.ToLower();
            // If the item objects have not been built yet by ReDimensionArrayItems, a property
            // still holding null makes its case throw NullReferenceException.
            switch (itemName)
            {
                // Single-item cases such as this one ignore itemIndex, so any value, even
                // negative, reaches the same object.
                case "datalock":
                    Datalock.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "area":
                    // Indexed cases throw IndexOutOfRangeException when itemIndex is negative or
                    // not below the length set for the current model. For example, Area has length
                    // 1 on a 3512, so an itemIndex of 1 fails there but works on a 4512.
                    Area[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "phone":
                    Phone[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                // Panel is a single item; itemIndex plays no part here.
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
                // Valid itemIndex here is 0 to 10, 32, 50 or 100, by model.
                case "userclass":
                    UserClass[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "door":
                    Door[itemIndex].XPathSetter(propertyName, propertyIndex, value);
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
                case "networkaddress":
                    NetworkAddress[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "ethernetcommunicatormodule":
                    EthernetCommunicatorModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                // On a 3512 OctoInput and OctoOutput are empty, so every write to either case
                // throws there, whatever the index.
                case "octoinput":
                    OctoInput[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "octooutput":
                    OctoOutput[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "powersupply":
                    PowerSupply[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                // Upper bound is 3, 38, 58 or 96 by model, so the same itemIndex can be valid on
                // one model and fail on another.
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
                    PlugInCellular.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "personalnotification":
                    PersonalNotification[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                // Keypad allows 4, 8, 8 or 12 elements by model, while KeypadName below always
                // allows 20.
                case "keypad":
                    Keypad[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "outputnametext":
                    OutputNameText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "pointextended":
                    PointExtended[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "busdevicecellular":
                    BusDeviceCellular.XPathSetter(propertyName, propertyIndex, value);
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
                // IpCamera is empty on a 3512, so this case throws for every index on that model.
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
                    ZrfBackup.XPathSetter(propertyName, propertyIndex, value);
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
                // Valid itemIndex is 0 to 1 on the 3512 and 4512, 0 to 3 on the 5512 and 0 to 5 on
                // the 6512.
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
                case "windows":
                    Windows[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "popex":
                    Popex[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "zrfmodule":
                    ZrfModule.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "thermostat":
                    Thermostat[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "authoritylevelname":
                    AuthorityLevelName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                // The switch has no default case, so an item name matching none of the cases, for
                // example one with extra spaces, is dropped with no write and no error.
                case "future":
                    Future.XPathSetter(propertyName, propertyIndex, value);
                    break;
            }
        }

    }
}
