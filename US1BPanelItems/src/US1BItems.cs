using System;
using System.Collections.Generic;
using DoorItem = GV4Step3Panel.Items.DoorItem;
using LegacyKeypadItem = GV4Step3Panel.Items.LegacyKeypadItem;
using PrintersItem = GV4Step3Panel.Items.PrintersItem;
using RfRepeaterItem = GV4Step3Panel.Items.RfRepeaterItem;
using SkedsItem = GV3Step2Panel.Items.SkedsItem;
using TokenTableItem = GV3Step2Panel.Items.TokenTableItem;

namespace US1BPanel.Items
{
    public partial class US1BItems : BasePanel.BasePIFItems
    {
        #region Private Fields

        // For validating PIFItemAreaElementCounts
        private int AreaItemElementCount;
        /// <summary>
        /// Like the Area count above, each of these counts belongs to the array section of the same
        /// name. They hold element counts that are compared when the item area counts are
        /// validated.
        /// </summary>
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
        private int KeypadItemElementCount;
        private int OutputTextItemElementCount;
        private int PointExtendedItemElementCount;
        private int PersonalNotificationOptionsItemElementCount;
        private int CellularGprsParametersItemElementCount;
        private int IPCameraItemElementCount;
        private int DoorDescItemElementCount;
        private int SkedDescItemElementCount;
        private int PointDescItemElementCount;
        private int PersonalNotificationTextItemElementCount;
        #endregion Private Fields

        /// <summary>
        /// The Datalock for validating the PIF
        /// </summary>
        public Items.Overrides.DatalockItem Datalock { get; set; }

        /// <summary>
        /// This item structure defines the number of Areas and the security parameters for this panel
        /// </summary>
        public AreaItem[] Area { get; set; }

        /// <summary>
        /// This item structure defines All communications to and from the ACM module to the outside world
        /// </summary>
        public PhoneItem Phone { get; set; }

        /// <summary>
        /// This section of table describes the panel level parameters not related to a specific area
        /// </summary>
        public PanelItem Panel { get; set; }

        /// <summary>
        /// This item defines all Windows (groups of doors)
        /// </summary>
        public WindowsItem[] Windows { get; set; }

        /// <summary>
        /// This item defines all the Custom commands used in auxiliary relay outputs
        /// </summary>
        public CustomCommandItem[] CustomCommand { get; set; }

        /// <summary>
        /// This item defines all the holidays used by the panel
        /// </summary>
        public HolidayItem Holiday { get; set; }

        /// <summary>
        /// This item defines all the point indexes used in the panel
        /// </summary>
        public PointIndexCodeItem[] PointIndexCode { get; set; }

        /// <summary>
        /// This item defines all the Point Types 
        /// </summary>
        public PointItem[] Point { get; set; }

        /// <summary>
        /// This item defines all the points inside Routes
        /// </summary>
        public RouteItem[] Route { get; set; }

        /// <summary>
        /// This item defines all the Schedules
        /// </summary>
        public SkedsItem[] Skeds { get; set; }

        /// <summary>
        /// This item defines all the Shortcuts used by the system
        /// </summary>
        public ShortcutsItem[] Shortcuts { get; set; }

        /// <summary>
        /// This item defines all the Securities levels used by the panel
        /// </summary>
        public LevelsItem[] Levels { get; set; }

        /// <summary>
        /// This item defines all the User Classes in a panel
        /// </summary>
        public Items.Overrides.UserClassItem[] UserClass { get; set; }

        /// <summary>
        /// This item defines all the Doors
        /// </summary>
        public DoorItem[] Door { get; set; }

        /// <summary>
        /// This item defines the Printers, terminals and physical addresses
        /// </summary>
        public PrintersItem[] Printers { get; set; }

        /// <summary>
        /// This item defines the Auxiliary inputs on the US1 and US1B panels
        /// </summary>
        public AuxParametersItem AuxParameters { get; set; }

        /// <summary>
        /// This item defines All user names codes and names
        /// </summary>
        public UserNamesItem[] UserNames { get; set; }

        /// <summary>
        /// This item defines All Token codes. Unused.
        /// </summary>
        public TokenTableItem[] TokenTable { get; set; }

        /// <summary>
        /// This item defines the LKM Legacy Keypad Modules
        /// </summary>
        public LegacyKeypadItem[] LegacyKeypad { get; set; }

        /// <summary>
        /// This item defines the Network address attributes 
        /// </summary>
        public NetworkAddressItem NetworkAddress { get; set; }

        /// <summary>
        /// This item defines Ethernet based Communicator Modules (ECM)
        /// </summary>
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }

        /// <summary>
        /// This item defines the Octopus Input Modules (OCI) used by the US1B panel
        /// </summary>
        public OctoInputItem[] OctoInput { get; set; }

        /// <summary>
        /// This item defines the Octopus Output modules (OCO) used by the US1B panels
        /// </summary>
        public OctoOutputItem[] OctoOutput { get; set; }

        /// <summary>
        /// This item defines the Power Supply Modules (PSM) used by the US1B panels
        /// </summary>
        public PowerSupplyItem[] PowerSupply { get; set; }

        /// <summary>
        /// This item defines a new method of routing a Command to a specific/specified address
        /// </summary>
        public OutputDestinationItem[] OutputDestination { get; set; }

        /// <summary>
        /// This item defines user RFID credentials added in PanelPro 2.9
        /// </summary>
        public UserRfidItem[] UserRfid { get; set; }

        /// <summary>
        /// This item defines RF repeater modules
        /// </summary>
        public RfRepeaterItem[] RfRepeater { get; set; }

        /// <summary>
        /// This item defines the RF module
        /// </summary>
        public RfModuleItem[] RfModule { get; set; }

        /// <summary>
        /// This item defines the cellular module
        /// </summary>
        public CellularModuleItem CellularModule { get; set; }

        /// <summary>
        /// This item defines the PN Personal Notifications
        /// </summary>
        public PersonalNotificationItem PersonalNotification { get; set; }

        /// <summary>
        /// This item defines keypad modules (added in PanelPro 2.3)
        /// </summary>
        public KeypadItem[] Keypad { get; set; }

        /// <summary>
        /// This item defines triggered output text (added in PanelPro 2.7)
        /// </summary>
        public OutputTextItem[] OutputText { get; set; }

        /// <summary>
        /// This item defines extended point options (added in PanelPro 2.8)
        /// </summary>
        public PointExtendedItem[] PointExtended { get; set; }

        /// <summary>
        /// This item defines the Bus Device Cellular (BDC) (added in PanelPro 2.9.2)
        /// </summary>
        public BusDeviceCellularItem BusDeviceCellular { get; set; }

        /// <summary>
        /// This item defines the Email options (added in PanelPro 2.9.2)
        /// </summary>
        public EmailItem Email { get; set; }

        /// <summary>
        /// This item defines the Personal notification options (added in PanelPro 2.9.5)
        /// </summary>
        public PersonalNotificationOptionsItem[] PersonalNotificationOptions { get; set; }

        /// <summary>
        /// This item defines the Cellular Module GPRS paramaters (added in PanelPro 2.9.6)
        /// </summary>
        public CellularGprsParametersItem[] CellularGprsParameters { get; set; }

        /// <summary>
        /// This item defines IP cameras (added in PanelPro 2.10)
        /// </summary>
        public IPCameraItem[] IPCamera { get; set; }

        /// <summary>
        /// This item defines the Door Descriptions (added in PanelPro 2.10)
        /// </summary>
        public DoorDescItem[] DoorDesc { get; set; }

        /// <summary>
        /// This item defines the Sked descriptions (added in PanelPro 2.10)
        /// </summary>
        public SkedDescItem[] SkedDesc { get; set; }

        /// <summary>
        /// This item defines the point descriptions (added in PanelPro 2.10)
        /// </summary>
        public PointDescItem[] PointDesc { get; set; }

        /// <summary>
        /// This item defines the Personal Notification text messages (added in PanelPro 2.10)
        /// </summary>
        public PersonalNotificationTextItem[] PersonalNotificationText { get; set; }

        /// <summary>
        /// Gets all the PIF Attribute data for the US1 or US1B Panels
        /// </summary>
        public void PopulateItemAttributes()
        {
            // This name and the revision on the next line record which layout document the offsets
            // below follow. They change together with the table.
            PIFDocName = "US1_V2.03_PIF.doc";
            PIFDocRevision = "4.11";
            // Each row's offset is the previous row's offset plus its element count times its
            // element length, so the rows must stay in image order. For example, the Area row
            // starts at 4 (Datalock 0 + 1 × 4) and takes 32 × 147 = 4704, so Phone starts at 4708.
            // Resizing or inserting any row means recomputing the offset of every row after it.
            PIFOffsets = new List<BasePanel.PIFItemAttributes> {
                //__________Item__locA__iLen_iCnt_iSize_dLen_dOff
                new BasePanel.PIFItemAttributes(0,     1,   4,   1,    4,   0), // Datalock
                new BasePanel.PIFItemAttributes(1,    32, 147,  24,  196,   4), // Area Items
                new BasePanel.PIFItemAttributes(2,     1,  72,   1,   72, 4708), // Phone Item
                new BasePanel.PIFItemAttributes(3,     1, 225,   1,  225, 4780), // Panel Info
                new BasePanel.PIFItemAttributes(4,    24,   3,   1,   72, 5005), // Windows Item
                new BasePanel.PIFItemAttributes(5,    16, 100,   8,  200, 5077), // CustomCommand
                new BasePanel.PIFItemAttributes(6,     1, 183,   1,  183, 6677), // Holiday Item
                new BasePanel.PIFItemAttributes(7,    32,  21,   3,  224, 6860), // PointIndexCode
                new BasePanel.PIFItemAttributes(8,   248,  75,  93,  200, 7532), // Point Item
                new BasePanel.PIFItemAttributes(9,     4, 114,   3,  152, 26132), // Route Item
                new BasePanel.PIFItemAttributes(10,   64,  11,   4,  176, 26588), // Sked Item
                new BasePanel.PIFItemAttributes(11,   32,   3,   1,   96, 27292), // Shortcuts
                new BasePanel.PIFItemAttributes(12,   80,   4,   2,  160, 27388), // Levels
                new BasePanel.PIFItemAttributes(13, 1000,  20, 100,  200, 27708), // UserClass
                new BasePanel.PIFItemAttributes(14,    8,  13,   1,  104, 47708), // US1 only Door
                new BasePanel.PIFItemAttributes(15,    3,   9,   1,   27, 47812), // Printers
                new BasePanel.PIFItemAttributes(16,    1, 144,   1,  144, 47839), // AuxParametersItem
                new BasePanel.PIFItemAttributes(17, 1000,  32, 160,  200, 47983), // UserNamesItem
                new BasePanel.PIFItemAttributes(18, 1000,   5,  25,  200, 79983), // TokenTableItem
                new BasePanel.PIFItemAttributes(19,   16,  15,   2,  120, 84983), // LegacyKeypadItem
                new BasePanel.PIFItemAttributes(20,    1,1280,   8,  160, 85223), // NetworkAddressItem
                new BasePanel.PIFItemAttributes(21,    3,1024,  16,  192, 86503), // EthernetCommunicatorModule
                new BasePanel.PIFItemAttributes(22,   24,   1,   1,   24, 89575), // OctoInputItem
                new BasePanel.PIFItemAttributes(23,   12,   1,   1,   12, 89599), // OctoOutputItem
                new BasePanel.PIFItemAttributes(24,    8,   1,   1,    8, 89611), // PowerSupplyItem
                new BasePanel.PIFItemAttributes(25,  128,   1,   1,  128, 89619), // OutputDestinationItem
                new BasePanel.PIFItemAttributes(26, 1000,   8,  40,  200, 89747), // UserRfidItem
                new BasePanel.PIFItemAttributes(27,    8,   6,   1,   48, 97747), // RfRepeaterItem
                new BasePanel.PIFItemAttributes(28,    4,   3,   1,   12, 97795), // RfModuleItem
                new BasePanel.PIFItemAttributes(29,    1, 940,   5,  188, 97807), // CellularModule
                new BasePanel.PIFItemAttributes(30,    1,4200,  21,  200, 98747), // PersonalNotification -- 21 * 200 = 4200
                new BasePanel.PIFItemAttributes(31,   16,  15,   2,  120, 102947), // KeypadItem
                new BasePanel.PIFItemAttributes(32,  128,  64,  64,  128, 103187), // OutputTextItem
                new BasePanel.PIFItemAttributes(33,  248,  14,  16,  217, 111379), // PointExtendedItem
                new BasePanel.PIFItemAttributes(34,    1, 940,   5,  188, 114851), // BusDeviceCellularItem
                new BasePanel.PIFItemAttributes(35,    1,2040,  10,  204, 115791), // EmailItem
                new BasePanel.PIFItemAttributes(36,   16,  13,   1,  208, 117831), // PersonalNotificationOptionsItem
                new BasePanel.PIFItemAttributes(37,    2, 609,   6,  203, 118039), // CellularGprsParametersItem
                new BasePanel.PIFItemAttributes(38,    4, 454,  21,  203, 119257)  // IPCameraItem
            };
            // This is the total size of the raw configuration image that the offsets above index
            // into. An image is read and checked against this size, so it must change whenever
            // sections are added or resized.
            RawPIFSize = 132558;
        }
    }
}
