/*
 * Describes one panel data image as a set of typed item properties, and records the layout of that
 * image through PopulateItemAttributes. The layout is a list of six-number entries plus a total
 * size. There are 62 properties, each holding either an array of items or a single item; the 52
 * array-typed ones are each paired with a private int counter that starts at zero.
 * PopulateItemAttributes only fills the layout values; it neither reads nor writes the item
 * properties. The layout entries are contiguous: each entry's last argument is where the previous
 * entry ends, and the final entry ends exactly at RawPIFSize.
 */
using System.Collections.Generic;
using BasePanel;
using RoutableEventCodesItem = US1APanel.Items.RoutableEventCodesItem;
using US1AV4Panel.Items.Overrides;

namespace US1AV4Panel.Items
{
    public partial class US1AV4Items : BasePIFItems
    {
        /// <summary>
        /// Array-typed properties stay null until something assigns them, since nothing in this
        /// class allocates them, so check for null before indexing.
        /// </summary>
        public UserNamesItem[] UserNames { get; set; }
        public NetworkAddressItem[] NetworkAddress { get; set; }
        public PersonalNotificationItem[] PersonalNotification { get; set; }
        public OutputNameTextItem[] OutputNameText { get; set; }
        /// <summary>
        /// Single-item properties such as this one have no matching element counter among the
        /// private fields below.
        /// </summary>
        public SslCertificateItem SslCertificate { get; set; }
        public ZrfBackupItem[] ZrfBackup { get; set; }
        public SkedNameItem[] SkedName { get; set; }
        public PointIndexNameItem[] PointIndexName { get; set; }
        public PersonalNotificationNameItem[] PersonalNotificationName { get; set; }
        public DoorNameItem[] DoorName { get; set; }
        public KeypadNameItem[] KeypadName { get; set; }
        public UserGroupNameItem[] UserGroupName { get; set; }
        public HolidayItem Holiday { get; set; }
        public WindowsItem[] Windows { get; set; }
        public AuthorityLevelNameItem[] AuthorityLevelName { get; set; }
        public DeviceConfigurationItem DeviceConfiguration { get; set; }
        public DevicesItem[] Devices { get; set; }
        public ConditionalCustomFunctionsItem[] ConditionalCustomFunctions { get; set; }
        public RepeaterItem[] Repeater { get; set; }
        public RFModuleItem[] RFModule { get; set; }
        public FutureItem Future { get; set; }
        /// <summary>
        /// Qualified with Overrides so the type is taken from US1AV4Panel.Items.Overrides, as is
        /// also done for UserClass.
        /// </summary>
        public Overrides.DatalockItem Datalock { get; set; }
        public WindowsDeprecatedReplacedBy51Item WindowsDeprecatedReplacedBy51 { get; set; }
        public CustomCommandItem[] CustomCommand { get; set; }
        public HolidayDeprecatedReplacedBy49Item HolidayDeprecatedReplacedBy49 { get; set; }
        public ShortcutsItem[] Shortcuts { get; set; }
        public LegacyPrintersDeprecatedItem[] LegacyPrintersDeprecated { get; set; }
        public TokenTableItem[] TokenTable { get; set; }
        public PowerSupplyItem[] PowerSupply { get; set; }
        public PointExtendedItem[] PointExtended { get; set; }
        public EmailItem Email { get; set; }
        public PersonalNotificationOptionsItem[] PersonalNotificationOptions { get; set; }
        public DestinationItem[] Destination { get; set; }
        public LegacyKeypadDeprecatedReplacedBy31Item[] LegacyKeypadDeprecatedReplacedBy31 { get; set; }
        public KeypadItem[] Keypad { get; set; }
        public DoorItem[] Door { get; set; }
        public BusDeviceCellularItem[] BusDeviceCellular { get; set; }
        public RouteItem[] Route { get; set; }
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }
        public SkedsItem[] Skeds { get; set; }
        public OctoInputItem[] OctoInput { get; set; }
        public OctoOutputItem[] OctoOutput { get; set; }
        public PlugInCellularItem[] PlugInCellular { get; set; }
        public PopexItem[] Popex { get; set; }
        public AreaItem[] Area { get; set; }
        public PointIndexCodeItem[] PointIndexCode { get; set; }
        public Overrides.UserClassItem[] UserClass { get; set; }
        public LegacyRFModuleItem[] LegacyRFModule { get; set; }
        public CloudServiceItem[] CloudService { get; set; }
        public LevelsItem[] Levels { get; set; }
        public RoutableEventCodesItem[] RoutableEventCodes { get; set; }
        public UserRfidDeprecatedItem[] UserRfidDeprecated { get; set; }
        public CellularGprsParametersItem[] CellularGprsParameters { get; set; }
        public PhoneItem[] Phone { get; set; }
        public LegacyRfRepeaterDeprecatedItem[] LegacyRfRepeaterDeprecated { get; set; }
        public AuxParametersItem AuxParameters { get; set; }
        public PointItem[] Point { get; set; }
        public OutputsItem[] Outputs { get; set; }
        public ZrfModuleDeprecatedItem[] ZrfModuleDeprecated { get; set; }
        public ThermostatItem[] Thermostat { get; set; }
        public PanelItem Panel { get; set; }
        public IpCameraItem[] IpCamera { get; set; }
        /// <summary>
        /// One counter per array-typed property, named after that property's element type; all
        /// start at zero, and no code in this class changes them.
        /// </summary>
        private int UserNamesItemElementCount = 0;
        private int NetworkAddressItemElementCount = 0;
        private int PersonalNotificationItemElementCount = 0;
        private int OutputNameTextItemElementCount = 0;
        private int ZrfBackupItemElementCount = 0;
        private int SkedNameItemElementCount = 0;
        private int PointIndexNameItemElementCount = 0;
        private int PersonalNotificationNameItemElementCount = 0;
        private int DoorNameItemElementCount = 0;
        private int KeypadNameItemElementCount = 0;
        private int UserGroupNameItemElementCount = 0;
        private int WindowsItemElementCount = 0;
        private int AuthorityLevelNameItemElementCount = 0;
        private int DevicesItemElementCount = 0;
        private int ConditionalCustomFunctionsItemElementCount = 0;
        private int RepeaterItemElementCount = 0;
        private int RFModuleItemElementCount = 0;
        private int CustomCommandItemElementCount = 0;
        private int ShortcutsItemElementCount = 0;
        private int LegacyPrintersDeprecatedItemElementCount = 0;
        private int TokenTableItemElementCount = 0;
        private int PowerSupplyItemElementCount = 0;
        private int PointExtendedItemElementCount = 0;
        private int PersonalNotificationOptionsItemElementCount = 0;
        private int DestinationItemElementCount = 0;
        private int LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 0;
        private int KeypadItemElementCount = 0;
        private int DoorItemElementCount = 0;
        private int BusDeviceCellularItemElementCount = 0;
        private int RouteItemElementCount = 0;
        private int EthernetCommunicatorModuleItemElementCount = 0;
        private int SkedsItemElementCount = 0;
        private int OctoInputItemElementCount = 0;
        private int OctoOutputItemElementCount = 0;
        private int PlugInCellularItemElementCount = 0;
        private int PopexItemElementCount = 0;
        private int AreaItemElementCount = 0;
        private int PointIndexCodeItemElementCount = 0;
        private int UserClassItemElementCount = 0;
        private int LegacyRFModuleItemElementCount = 0;
        private int CloudServiceItemElementCount = 0;
        private int LevelsItemElementCount = 0;
        private int RoutableEventCodesItemElementCount = 0;
        private int UserRfidDeprecatedItemElementCount = 0;
        private int CellularGprsParametersItemElementCount = 0;
        private int PhoneItemElementCount = 0;
        private int LegacyRfRepeaterDeprecatedItemElementCount = 0;
        private int PointItemElementCount = 0;
        private int OutputsItemElementCount = 0;
        private int ZrfModuleDeprecatedItemElementCount = 0;
        private int ThermostatItemElementCount = 0;
        private int IpCameraItemElementCount = 0;

        /// <summary>
        /// Rebuilds the layout table from scratch on every call, because PIFOffsets gets a new list
        /// each time. Calling it twice therefore leaves 62 entries, not 124, and any earlier list
        /// is dropped rather than extended.
        /// </summary>
        public void PopulateItemAttributes()
        {
            // Names the reference document and revision that the table below follows; both are
            // plain strings and nothing here checks them.
            PIFDocName = "US1_V4.00_PIF.docx";
            PIFDocRevision = "4.10";
            // Entries are added in ascending order of their last argument, not of their first. The
            // first argument takes each value from 0 to 61 exactly once.
            PIFOffsets = new List<PIFItemAttributes>();
            // In every entry the fourth and fifth arguments repeat the second and third. The last
            // argument equals the previous entry's last argument plus the product of that entry's
            // second and third arguments: here 0 + 5001 × 32 = 160032, the last argument of the
            // next entry. Changing a second or third argument therefore means shifting the last
            // argument of every later entry, and RawPIFSize, by the same amount.
            PIFOffsets.Add(new PIFItemAttributes(17, 5001, 32, 5001, 32, 0));
            PIFOffsets.Add(new PIFItemAttributes(20, 5, 256, 5, 256, 160032));
            PIFOffsets.Add(new PIFItemAttributes(30, 32, 256, 32, 256, 161312));
            PIFOffsets.Add(new PIFItemAttributes(32, 600, 64, 600, 64, 169504));
            PIFOffsets.Add(new PIFItemAttributes(40, 1, 6144, 1, 6144, 207904));
            PIFOffsets.Add(new PIFItemAttributes(41, 2, 22228, 2, 22228, 214048));
            PIFOffsets.Add(new PIFItemAttributes(42, 176, 64, 176, 64, 258504));
            PIFOffsets.Add(new PIFItemAttributes(43, 64, 64, 64, 64, 269768));
            PIFOffsets.Add(new PIFItemAttributes(44, 32, 32, 32, 32, 273864));
            PIFOffsets.Add(new PIFItemAttributes(45, 32, 64, 32, 64, 274888));
            PIFOffsets.Add(new PIFItemAttributes(46, 64, 64, 64, 64, 276936));
            PIFOffsets.Add(new PIFItemAttributes(47, 32, 64, 32, 64, 281032));
            PIFOffsets.Add(new PIFItemAttributes(49, 1, 368, 1, 368, 283080));
            PIFOffsets.Add(new PIFItemAttributes(51, 96, 3, 96, 3, 283448));
            PIFOffsets.Add(new PIFItemAttributes(55, 160, 64, 160, 64, 283736));
            PIFOffsets.Add(new PIFItemAttributes(56, 1, 36, 1, 36, 293976));
            // 7000 × 16 = 112000, so this entry runs from 294012 up to 406012, where the next
            // entry starts.
            PIFOffsets.Add(new PIFItemAttributes(57, 7000, 16, 7000, 16, 294012));
            PIFOffsets.Add(new PIFItemAttributes(58, 20, 128, 20, 128, 406012));
            PIFOffsets.Add(new PIFItemAttributes(59, 32, 69, 32, 69, 408572));
            PIFOffsets.Add(new PIFItemAttributes(60, 32, 64, 32, 64, 410780));
            // The largest entry: 412828 + 1 × 432176 = 845004, which is where the entry with first
            // argument 0 begins.
            PIFOffsets.Add(new PIFItemAttributes(61, 1, 432176, 1, 432176, 412828));
            // The first argument restarts at 0 here, so a position in PIFOffsets is not the same
            // as an entry's first argument: PIFOffsets[0] holds the entry whose first argument is
            // 17.
            PIFOffsets.Add(new PIFItemAttributes(0, 1, 8, 1, 8, 845004));
            PIFOffsets.Add(new PIFItemAttributes(4, 1, 72, 1, 72, 845012));
            PIFOffsets.Add(new PIFItemAttributes(5, 32, 144, 32, 144, 845084));
            PIFOffsets.Add(new PIFItemAttributes(6, 1, 184, 1, 184, 849692));
            PIFOffsets.Add(new PIFItemAttributes(11, 64, 20, 64, 20, 849876));
            PIFOffsets.Add(new PIFItemAttributes(15, 3, 20, 3, 20, 851156));
            // 5001 × 28 = 140028, and 851216 + 140028 = 991244, the last argument of the next
            // entry.
            PIFOffsets.Add(new PIFItemAttributes(18, 5001, 28, 5001, 28, 851216));
            // With a third argument of 1, the entry advances by its second argument alone: 991244
            // + 20 = 991264.
            PIFOffsets.Add(new PIFItemAttributes(24, 20, 1, 20, 1, 991244));
            PIFOffsets.Add(new PIFItemAttributes(33, 600, 14, 600, 14, 991264));
            PIFOffsets.Add(new PIFItemAttributes(35, 1, 2040, 1, 2040, 999664));
            PIFOffsets.Add(new PIFItemAttributes(36, 32, 13, 32, 13, 1001704));
            PIFOffsets.Add(new PIFItemAttributes(48, 4, 140, 4, 140, 1002120));
            PIFOffsets.Add(new PIFItemAttributes(19, 16, 21, 16, 21, 1002680));
            PIFOffsets.Add(new PIFItemAttributes(31, 64, 76, 64, 76, 1003016));
            PIFOffsets.Add(new PIFItemAttributes(14, 32, 70, 32, 70, 1007880));
            PIFOffsets.Add(new PIFItemAttributes(34, 2, 940, 2, 940, 1010120));
            PIFOffsets.Add(new PIFItemAttributes(9, 4, 144, 4, 144, 1012000));
            PIFOffsets.Add(new PIFItemAttributes(21, 3, 1024, 3, 1024, 1012576));
            PIFOffsets.Add(new PIFItemAttributes(10, 176, 39, 176, 39, 1015648));
            PIFOffsets.Add(new PIFItemAttributes(22, 60, 1, 60, 1, 1022512));
            PIFOffsets.Add(new PIFItemAttributes(23, 60, 1, 60, 1, 1022572));
            PIFOffsets.Add(new PIFItemAttributes(29, 2, 940, 2, 940, 1022632));
            PIFOffsets.Add(new PIFItemAttributes(52, 8, 1, 8, 1, 1024512));
            PIFOffsets.Add(new PIFItemAttributes(1, 64, 460, 64, 460, 1024520));
            PIFOffsets.Add(new PIFItemAttributes(7, 64, 46, 64, 46, 1053960));
            // 5001 × 44 = 220044, which takes 1056904 to 1276948, where the following entry
            // begins.
            PIFOffsets.Add(new PIFItemAttributes(13, 5001, 44, 5001, 44, 1056904));
            PIFOffsets.Add(new PIFItemAttributes(28, 4, 3, 4, 3, 1276948));
            PIFOffsets.Add(new PIFItemAttributes(39, 2, 1114, 2, 1114, 1276960));
            PIFOffsets.Add(new PIFItemAttributes(12, 160, 14, 160, 14, 1279188));
            PIFOffsets.Add(new PIFItemAttributes(50, 4, 135, 4, 135, 1281428));
            PIFOffsets.Add(new PIFItemAttributes(26, 5001, 8, 5001, 8, 1281968));
            PIFOffsets.Add(new PIFItemAttributes(37, 4, 609, 4, 609, 1321976));
            PIFOffsets.Add(new PIFItemAttributes(2, 2, 102, 2, 102, 1324412));
            PIFOffsets.Add(new PIFItemAttributes(27, 8, 6, 8, 6, 1324616));
            PIFOffsets.Add(new PIFItemAttributes(16, 1, 144, 1, 144, 1324664));
            PIFOffsets.Add(new PIFItemAttributes(8, 600, 88, 600, 88, 1324808));
            PIFOffsets.Add(new PIFItemAttributes(25, 600, 52, 600, 52, 1377608));
            PIFOffsets.Add(new PIFItemAttributes(53, 2, 4140, 2, 4140, 1408808));
            PIFOffsets.Add(new PIFItemAttributes(54, 8, 64, 8, 64, 1417088));
            PIFOffsets.Add(new PIFItemAttributes(3, 1, 512, 1, 512, 1417600));
            // The final entry ends at 1418112 + 32 × 484 = 1418112 + 15488 = 1433600, which is
            // exactly the total assigned next, so no space is left over after the last entry.
            PIFOffsets.Add(new PIFItemAttributes(38, 32, 484, 32, 484, 1418112));
            // Total size of the image. It must stay equal to the end of the last entry, so adding,
            // removing or resizing any entry means updating this value too.
            RawPIFSize = 1433600;
        }
    }
}
