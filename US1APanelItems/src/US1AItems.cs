/*
 * Declares one settable property per item kind, either a single object or an array, and builds a
 * table that lays those kinds end to end in a raw image. PopulateItemAttributes sets the document
 * name and revision, rebuilds PIFOffsets with 57 entries indexed 0 to 56, and sets RawPIFSize to
 * the end of the last entry. Each entry starts where the previous one ends, so the table has no
 * gaps and no overlaps. The method sets only these layout members and leaves the item properties
 * and count fields untouched.
 */
using System.Collections.Generic;
using BasePanel;

namespace US1APanel.Items
{
    public partial class US1AItems : BasePIFItems
    {
        #region Private Variables
        /// <summary>
        /// Element counts, one per array-valued property and in the same order as those properties.
        /// UserClass's count is the exception and is declared further down. As int fields, each one
        /// is zero until it is assigned.
        /// </summary>
        private int AreaItemElementCount;
        private int PhoneItemElementCount;
        private int CustomCommandItemElementCount;
        private int PointIndexCodeItemElementCount;
        private int PointItemElementCount;
        private int RouteItemElementCount;
        private int SkedsItemElementCount;
        private int ShortcutsItemElementCount;
        private int LevelsItemElementCount;
        private int DoorItemElementCount;
        private int LegacyPrintersDeprecatedItemElementCount;
        private int UserNamesItemElementCount;
        private int TokenTableItemElementCount;
        private int LegacyKeypadDeprecatedReplacedBy31ItemElementCount;
        private int NetworkAddressItemElementCount;
        private int EthernetCommunicatorModuleItemElementCount;
        private int OctoInputItemElementCount;
        private int OctoOutputItemElementCount;
        private int PowerSupplyItemElementCount;
        private int OutputsItemElementCount;
        private int UserRfidItemElementCount;
        private int RfRepeaterItemElementCount;
        private int RfModuleItemElementCount;
        private int PlugInCellularItemElementCount;
        private int PersonalNotificationItemElementCount;
        private int KeypadItemElementCount;
        private int OutputNameTextItemElementCount;
        private int PointExtendedItemElementCount;
        private int BusDeviceCellularItemElementCount;
        private int PersonalNotificationOptionsItemElementCount;
        private int CellularGprsParametersItemElementCount;
        private int IpCameraItemElementCount;
        private int CloudServiceItemElementCount;
        private int ZrfBackupItemElementCount;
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
        private int ZrfModuleItemElementCount;
        private int ThermostatItemElementCount;
        private int AuthorityLevelNameItemElementCount;
        #endregion

        #region Structs
        /// <summary>
        /// Unlike the private counts above, this count can be read from outside the class but can
        /// only be set from within it.
        /// </summary>
        public int UserClassItemElementCount { get; private set; }
        #endregion

        #region Properties
        /// <summary>
        /// The properties run in the same order as the PIFOffsets entries. Read top to bottom, each
        /// single-object property lines up with an entry whose second argument is 1, and each array
        /// lines up with an entry whose second argument is above 1. For example, Datalock matches
        /// index 0 (1 element) and Area matches index 1 (64 elements).
        /// </summary>
        public Overrides.DatalockItem Datalock { get; set; }
        public AreaItem[] Area { get; set; }
        public PhoneItem[] Phone { get; set; }
        public PanelItem Panel { get; set; }
        public WindowsDeprecatedReplacedBy51Item WindowsDeprecatedReplacedBy51 { get; set; }
        public CustomCommandItem[] CustomCommand { get; set; }
        public HolidayDeprecatedReplacedBy49Item HolidayDeprecatedReplacedBy49 { get; set; }
        public PointIndexCodeItem[] PointIndexCode { get; set; }
        public PointItem[] Point { get; set; }
        public RouteItem[] Route { get; set; }
        public SkedsItem[] Skeds { get; set; }
        public ShortcutsItem[] Shortcuts { get; set; }
        public LevelsItem[] Levels { get; set; }
        /// <summary>
        /// The UserClass array and Datalock use types qualified by Overrides instead of types from
        /// this namespace. UserClass lines up with index 13, which has 5001 elements of size 44.
        /// </summary>
        public Overrides.UserClassItem[] UserClass { get; set; }
        public DoorItem[] Door { get; set; }
        public LegacyPrintersDeprecatedItem[] LegacyPrintersDeprecated { get; set; }
        public AuxParametersItem AuxParameters { get; set; }
        public UserNamesItem[] UserNames { get; set; }
        public TokenTableItem[] TokenTable { get; set; }
        public LegacyKeypadDeprecatedReplacedBy31Item[] LegacyKeypadDeprecatedReplacedBy31 { get; set; }
        public NetworkAddressItem[] NetworkAddress { get; set; }
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }
        public OctoInputItem[] OctoInput { get; set; }
        public OctoOutputItem[] OctoOutput { get; set; }
        public PowerSupplyItem[] PowerSupply { get; set; }
        public OutputsItem[] Outputs { get; set; }
        public UserRfidItem[] UserRfid { get; set; }
        public RfRepeaterItem[] RfRepeater { get; set; }
        public RfModuleItem[] RfModule { get; set; }
        public PlugInCellularItem[] PlugInCellular { get; set; }
        public PersonalNotificationItem[] PersonalNotification { get; set; }
        public KeypadItem[] Keypad { get; set; }
        public OutputNameTextItem[] OutputNameText { get; set; }
        public PointExtendedItem[] PointExtended { get; set; }
        public BusDeviceCellularItem[] BusDeviceCellular { get; set; }
        public EmailItem Email { get; set; }
        public PersonalNotificationOptionsItem[] PersonalNotificationOptions { get; set; }
        public CellularGprsParametersItem[] CellularGprsParameters { get; set; }
        public IpCameraItem[] IpCamera { get; set; }
        public CloudServiceItem[] CloudService { get; set; }
        public SslCertificateItem SslCertificate { get; set; }
        public ZrfBackupItem[] ZrfBackup { get; set; }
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
        public ZrfModuleItem[] ZrfModule { get; set; }
        public ThermostatItem[] Thermostat { get; set; }
        public AuthorityLevelNameItem[] AuthorityLevelName { get; set; }
        public FutureItem Future { get; set; }
        #endregion

        // This is the place where the Item attributes can be populated.
        public void PopulateItemAttributes()
        {
            // The revision string repeats the number that ends the document name, so a new
            // revision means updating both strings.
            PIFDocName = "US1_v3.08_PIF_3.107.docx";
            PIFDocRevision = "3.107";

            // Assigning a fresh list means a second call rebuilds the table rather than appending
            // a duplicate set of 57 entries.
            PIFOffsets = new List<PIFItemAttributes>();
            // In every entry the second and third arguments are repeated as the fourth and fifth.
            // The sixth is the start, equal to the previous start plus the previous count times
            // size. Index 0 is 1 × 8 at 0, so index 1 starts at 8. Index 1 is 64 × 460 = 29440, so
            // index 2 starts at 29448.
            PIFOffsets.Add(new PIFItemAttributes(0, 1, 8, 1, 8, 0));
            // Changing the count or size of any entry shifts the start of every later entry, and
            // RawPIFSize, by the same amount, so all of them must be changed together.
            PIFOffsets.Add(new PIFItemAttributes(1, 64, 460, 64, 460, 8));
            PIFOffsets.Add(new PIFItemAttributes(2, 2, 102, 2, 102, 29448));
            PIFOffsets.Add(new PIFItemAttributes(3, 1, 512, 1, 512, 29652));
            PIFOffsets.Add(new PIFItemAttributes(4, 1, 72, 1, 72, 30164));
            PIFOffsets.Add(new PIFItemAttributes(5, 32, 144, 32, 144, 30236));
            PIFOffsets.Add(new PIFItemAttributes(6, 1, 184, 1, 184, 34844));
            PIFOffsets.Add(new PIFItemAttributes(7, 64, 46, 64, 46, 35028));
            // Index 8 holds 600 elements of 88, which is 52800, so index 9 starts at 37972 + 52800
            // = 90772.
            PIFOffsets.Add(new PIFItemAttributes(8, 600, 88, 600, 88, 37972));
            PIFOffsets.Add(new PIFItemAttributes(9, 4, 144, 4, 144, 90772));
            PIFOffsets.Add(new PIFItemAttributes(10, 176, 39, 176, 39, 91348));
            PIFOffsets.Add(new PIFItemAttributes(11, 64, 20, 64, 20, 98212));
            PIFOffsets.Add(new PIFItemAttributes(12, 160, 14, 160, 14, 99492));
            // Index 13 is one of four entries with 5001 elements (13, 17, 18 and 26). Here 5001 ×
            // 44 = 220044, which moves index 14 to 101732 + 220044 = 321776.
            PIFOffsets.Add(new PIFItemAttributes(13, 5001, 44, 5001, 44, 101732));
            PIFOffsets.Add(new PIFItemAttributes(14, 32, 70, 32, 70, 321776));
            PIFOffsets.Add(new PIFItemAttributes(15, 3, 20, 3, 20, 324016));
            PIFOffsets.Add(new PIFItemAttributes(16, 1, 144, 1, 144, 324076));
            PIFOffsets.Add(new PIFItemAttributes(17, 5001, 32, 5001, 32, 324220));
            PIFOffsets.Add(new PIFItemAttributes(18, 5001, 28, 5001, 28, 484252));
            PIFOffsets.Add(new PIFItemAttributes(19, 16, 21, 16, 21, 624280));
            PIFOffsets.Add(new PIFItemAttributes(20, 5, 256, 5, 256, 624616));
            PIFOffsets.Add(new PIFItemAttributes(21, 3, 1024, 3, 1024, 625896));
            // Indices 22 to 24 have an element size of 1, so each one advances the start by its
            // count alone: 60, then 60, then 20, reaching 629108 for index 25.
            PIFOffsets.Add(new PIFItemAttributes(22, 60, 1, 60, 1, 628968));
            PIFOffsets.Add(new PIFItemAttributes(23, 60, 1, 60, 1, 629028));
            PIFOffsets.Add(new PIFItemAttributes(24, 20, 1, 20, 1, 629088));
            PIFOffsets.Add(new PIFItemAttributes(25, 600, 52, 600, 52, 629108));
            PIFOffsets.Add(new PIFItemAttributes(26, 5001, 8, 5001, 8, 660308));
            // Small entries still need exact starts: index 27 is 8 × 6 = 48 and index 28 is 4 × 3
            // = 12, which places index 29 at 700376.
            PIFOffsets.Add(new PIFItemAttributes(27, 8, 6, 8, 6, 700316));
            PIFOffsets.Add(new PIFItemAttributes(28, 4, 3, 4, 3, 700364));
            PIFOffsets.Add(new PIFItemAttributes(29, 2, 940, 2, 940, 700376));
            PIFOffsets.Add(new PIFItemAttributes(30, 32, 256, 32, 256, 702256));
            PIFOffsets.Add(new PIFItemAttributes(31, 64, 76, 64, 76, 710448));
            PIFOffsets.Add(new PIFItemAttributes(32, 600, 64, 600, 64, 715312));
            PIFOffsets.Add(new PIFItemAttributes(33, 600, 14, 600, 14, 753712));
            PIFOffsets.Add(new PIFItemAttributes(34, 2, 940, 2, 940, 762112));
            PIFOffsets.Add(new PIFItemAttributes(35, 1, 2040, 1, 2040, 763992));
            PIFOffsets.Add(new PIFItemAttributes(36, 32, 13, 32, 13, 766032));
            PIFOffsets.Add(new PIFItemAttributes(37, 4, 609, 4, 609, 766448));
            PIFOffsets.Add(new PIFItemAttributes(38, 32, 484, 32, 484, 768884));
            PIFOffsets.Add(new PIFItemAttributes(39, 2, 1114, 2, 1114, 784372));
            PIFOffsets.Add(new PIFItemAttributes(40, 1, 6144, 1, 6144, 786600));
            // Index 41 is two elements of 22228, which adds 44456 and brings index 42 to 792744 +
            // 44456 = 837200.
            PIFOffsets.Add(new PIFItemAttributes(41, 2, 22228, 2, 22228, 792744));
            PIFOffsets.Add(new PIFItemAttributes(42, 176, 64, 176, 64, 837200));
            PIFOffsets.Add(new PIFItemAttributes(43, 64, 64, 64, 64, 848464));
            PIFOffsets.Add(new PIFItemAttributes(44, 32, 32, 32, 32, 852560));
            PIFOffsets.Add(new PIFItemAttributes(45, 32, 64, 32, 64, 853584));
            PIFOffsets.Add(new PIFItemAttributes(46, 64, 64, 64, 64, 855632));
            PIFOffsets.Add(new PIFItemAttributes(47, 32, 64, 32, 64, 859728));
            PIFOffsets.Add(new PIFItemAttributes(48, 4, 140, 4, 140, 861776));
            PIFOffsets.Add(new PIFItemAttributes(49, 1, 368, 1, 368, 862336));
            PIFOffsets.Add(new PIFItemAttributes(50, 4, 135, 4, 135, 862704));
            // Index 51 is 96 elements of 3, which is 288, so index 52 starts at 863244 + 288 =
            // 863532.
            PIFOffsets.Add(new PIFItemAttributes(51, 96, 3, 96, 3, 863244));
            PIFOffsets.Add(new PIFItemAttributes(52, 8, 1, 8, 1, 863532));
            PIFOffsets.Add(new PIFItemAttributes(53, 2, 4140, 2, 4140, 863540));
            PIFOffsets.Add(new PIFItemAttributes(54, 8, 64, 8, 64, 871820));
            PIFOffsets.Add(new PIFItemAttributes(55, 160, 64, 160, 64, 872332));
            // Index 56 is a single block of 551028 starting at 882572. It is the largest single
            // span in the table.
            PIFOffsets.Add(new PIFItemAttributes(56, 1, 551028, 1, 551028, 882572));
            // This equals the end of index 56: 882572 + 1 × 551028 = 1433600, so the packed
            // entries fill the image exactly with nothing left over.
            RawPIFSize = 1433600;
        }
    }
}
