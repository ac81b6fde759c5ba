using System;
using System.Reflection;
using BasePanel;
using RoutableEventCodesItem = US1APanel.Items.RoutableEventCodesItem;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Holds every configuration item for one panel. Item kinds the panel has many of are arrays
    /// whose lengths come from the ElementCount fields. Item kinds it has one of are single
    /// objects. An item is reached by its name and, for arrays, a zero-based index.
    /// </summary>
    public class US1AV4Items : BasePIFItems
    {
        #region Array Index Declarations

        /// <summary>
        /// This holds number of elements for the array "UserNames"
        /// </summary>
        private int UserNamesItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "NetworkAddress"
        /// </summary>
        private int NetworkAddressItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PersonalNotification"
        /// </summary>
        private int PersonalNotificationItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "OutputNameText"
        /// </summary>
        private int OutputNameTextItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "ZrfBackup"
        /// </summary>
        private int ZrfBackupItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "SkedName"
        /// </summary>
        private int SkedNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PointIndexName"
        /// </summary>
        private int PointIndexNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PersonalNotificationName"
        /// </summary>
        private int PersonalNotificationNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "DoorName"
        /// </summary>
        private int DoorNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "KeypadName"
        /// </summary>
        private int KeypadNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "UserGroupName"
        /// </summary>
        private int UserGroupNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Windows"
        /// </summary>
        private int WindowsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "AuthorityLevelName"
        /// </summary>
        private int AuthorityLevelNameItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Devices"
        /// </summary>
        private int DevicesItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "ConditionalCustomFunctions"
        /// </summary>
        private int ConditionalCustomFunctionsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Repeater"
        /// </summary>
        private int RepeaterItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "RFModule"
        /// </summary>
        private int RFModuleItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "CustomCommand"
        /// </summary>
        private int CustomCommandItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Shortcuts"
        /// </summary>
        private int ShortcutsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "LegacyPrintersDeprecated"
        /// </summary>
        private int LegacyPrintersDeprecatedItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "TokenTable"
        /// </summary>
        private int TokenTableItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PowerSupply"
        /// </summary>
        private int PowerSupplyItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PointExtended"
        /// </summary>
        private int PointExtendedItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PersonalNotificationOptions"
        /// </summary>
        private int PersonalNotificationOptionsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Destination"
        /// </summary>
        private int DestinationItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "LegacyKeypadDeprecatedReplacedBy31"
        /// </summary>
        private int LegacyKeypadDeprecatedReplacedBy31ItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Keypad"
        /// </summary>
        private int KeypadItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Door"
        /// </summary>
        private int DoorItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "BusDeviceCellular"
        /// </summary>
        private int BusDeviceCellularItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Route"
        /// </summary>
        private int RouteItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "EthernetCommunicatorModule"
        /// </summary>
        private int EthernetCommunicatorModuleItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Skeds"
        /// </summary>
        private int SkedsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "OctoInput"
        /// </summary>
        private int OctoInputItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "OctoOutput"
        /// </summary>
        private int OctoOutputItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PlugInCellular"
        /// </summary>
        private int PlugInCellularItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Popex"
        /// </summary>
        private int PopexItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Area"
        /// </summary>
        private int AreaItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "PointIndexCode"
        /// </summary>
        private int PointIndexCodeItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "UserClass"
        /// </summary>
        private int UserClassItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "LegacyRFModule"
        /// </summary>
        private int LegacyRFModuleItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "CloudService"
        /// </summary>
        private int CloudServiceItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Levels"
        /// </summary>
        private int LevelsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "RoutableEventCodes"
        /// </summary>
        private int RoutableEventCodesItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "UserRfidDeprecated"
        /// </summary>
        private int UserRfidDeprecatedItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "CellularGprsParameters"
        /// </summary>
        private int CellularGprsParametersItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Phone"
        /// </summary>
        private int PhoneItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "LegacyRfRepeaterDeprecated"
        /// </summary>
        private int LegacyRfRepeaterDeprecatedItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Point"
        /// </summary>
        private int PointItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Outputs"
        /// </summary>
        private int OutputsItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "ZrfModuleDeprecated"
        /// </summary>
        private int ZrfModuleDeprecatedItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "Thermostat"
        /// </summary>
        private int ThermostatItemElementCount;

        /// <summary>
        /// This holds number of elements for the array "IpCamera"
        /// </summary>
        private int IpCameraItemElementCount;

        #endregion

        #region Array of Items

        /// <summary>
        /// This holds all "UserNamesItems"
        /// </summary>
        public UserNamesItem[] UserNames { get; set; }

        /// <summary>
        /// This holds all "NetworkAddressItems"
        /// </summary>
        public NetworkAddressItem[] NetworkAddress { get; set; }

        /// <summary>
        /// This holds all "PersonalNotificationItems"
        /// </summary>
        public PersonalNotificationItem[] PersonalNotification { get; set; }

        /// <summary>
        /// This holds all "OutputNameTextItems"
        /// </summary>
        public OutputNameTextItem[] OutputNameText { get; set; }

        /// <summary>
        /// This holds all "SslCertificateItems"
        /// </summary>
        public SslCertificateItem SslCertificate { get; set; }

        /// <summary>
        /// This holds all "ZrfBackupItems"
        /// </summary>
        public ZrfBackupItem[] ZrfBackup { get; set; }

        /// <summary>
        /// This holds all "SkedNameItems"
        /// </summary>
        public SkedNameItem[] SkedName { get; set; }

        /// <summary>
        /// This holds all "PointIndexNameItems"
        /// </summary>
        public PointIndexNameItem[] PointIndexName { get; set; }

        /// <summary>
        /// This holds all "PersonalNotificationNameItems"
        /// </summary>
        public PersonalNotificationNameItem[] PersonalNotificationName { get; set; }

        /// <summary>
        /// This holds all "DoorNameItems"
        /// </summary>
        public DoorNameItem[] DoorName { get; set; }

        /// <summary>
        /// This holds all "KeypadNameItems"
        /// </summary>
        public KeypadNameItem[] KeypadName { get; set; }

        /// <summary>
        /// This holds all "UserGroupNameItems"
        /// </summary>
        public UserGroupNameItem[] UserGroupName { get; set; }

        /// <summary>
        /// This holds all "HolidayItems"
        /// </summary>
        public HolidayItem Holiday { get; set; }

        /// <summary>
        /// This holds all "WindowsItems"
        /// </summary>
        public WindowsItem[] Windows { get; set; }

        /// <summary>
        /// This holds all "AuthorityLevelNameItems"
        /// </summary>
        public AuthorityLevelNameItem[] AuthorityLevelName { get; set; }

        /// <summary>
        /// This holds all "DeviceConfigurationItems"
        /// </summary>
        public DeviceConfigurationItem DeviceConfiguration { get; set; }

        /// <summary>
        /// This holds all "DevicesItems"
        /// </summary>
        public DevicesItem[] Devices { get; set; }

        /// <summary>
        /// This holds all "ConditionalCustomFunctionsItems"
        /// </summary>
        public ConditionalCustomFunctionsItem[] ConditionalCustomFunctions { get; set; }

        /// <summary>
        /// This holds all "RepeaterItems"
        /// </summary>
        public RepeaterItem[] Repeater { get; set; }

        /// <summary>
        /// This holds all "RFModuleItems"
        /// </summary>
        public RFModuleItem[] RFModule { get; set; }

        /// <summary>
        /// This holds all "FutureItems"
        /// </summary>
        public FutureItem Future { get; set; }

        /// <summary>
        /// This holds all "DatalockItems"
        /// </summary>
        public Overrides.DatalockItem Datalock { get; set; }

        /// <summary>
        /// This holds all "WindowsDeprecatedReplacedBy51Items"
        /// </summary>
        public WindowsDeprecatedReplacedBy51Item WindowsDeprecatedReplacedBy51 { get; set; }

        /// <summary>
        /// This holds all "CustomCommandItems"
        /// </summary>
        public CustomCommandItem[] CustomCommand { get; set; }

        /// <summary>
        /// This holds all "HolidayDeprecatedReplacedBy49Items"
        /// </summary>
        public HolidayDeprecatedReplacedBy49Item HolidayDeprecatedReplacedBy49 { get; set; }

        /// <summary>
        /// This holds all "ShortcutsItems"
        /// </summary>
        public ShortcutsItem[] Shortcuts { get; set; }

        /// <summary>
        /// This holds all "LegacyPrintersDeprecatedItems"
        /// </summary>
        public LegacyPrintersDeprecatedItem[] LegacyPrintersDeprecated { get; set; }

        /// <summary>
        /// This holds all "TokenTableItems"
        /// </summary>
        public TokenTableItem[] TokenTable { get; set; }

        /// <summary>
        /// This holds all "PowerSupplyItems"
        /// </summary>
        public PowerSupplyItem[] PowerSupply { get; set; }

        /// <summary>
        /// This holds all "PointExtendedItems"
        /// </summary>
        public PointExtendedItem[] PointExtended { get; set; }

        /// <summary>
        /// This holds all "EmailItems"
        /// </summary>
        public EmailItem Email { get; set; }

        /// <summary>
        /// This holds all "PersonalNotificationOptionsItems"
        /// </summary>
        public PersonalNotificationOptionsItem[] PersonalNotificationOptions { get; set; }

        /// <summary>
        /// This holds all "DestinationItems"
        /// </summary>
        public DestinationItem[] Destination { get; set; }

        /// <summary>
        /// This holds all "LegacyKeypadDeprecatedReplacedBy31Items"
        /// </summary>
        public LegacyKeypadDeprecatedReplacedBy31Item[] LegacyKeypadDeprecatedReplacedBy31 { get; set; }

        /// <summary>
        /// This holds all "KeypadItems"
        /// </summary>
        public KeypadItem[] Keypad { get; set; }

        /// <summary>
        /// This holds all "DoorItems"
        /// </summary>
        public DoorItem[] Door { get; set; }

        /// <summary>
        /// This holds all "BusDeviceCellularItems"
        /// </summary>
        public BusDeviceCellularItem[] BusDeviceCellular { get; set; }

        /// <summary>
        /// This holds all "RouteItems"
        /// </summary>
        public RouteItem[] Route { get; set; }

        /// <summary>
        /// This holds all "EthernetCommunicatorModuleItems"
        /// </summary>
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }

        /// <summary>
        /// This holds all "SkedsItems"
        /// </summary>
        public SkedsItem[] Skeds { get; set; }

        /// <summary>
        /// This holds all "OctoInputItems"
        /// </summary>
        public OctoInputItem[] OctoInput { get; set; }

        /// <summary>
        /// This holds all "OctoOutputItems"
        /// </summary>
        public OctoOutputItem[] OctoOutput { get; set; }

        /// <summary>
        /// This holds all "PlugInCellularItems"
        /// </summary>
        public PlugInCellularItem[] PlugInCellular { get; set; }

        /// <summary>
        /// This holds all "PopexItems"
        /// </summary>
        public PopexItem[] Popex { get; set; }

        /// <summary>
        /// This holds all "AreaItems"
        /// </summary>
        public AreaItem[] Area { get; set; }

        /// <summary>
        /// This holds all "PointIndexCodeItems"
        /// </summary>
        public PointIndexCodeItem[] PointIndexCode { get; set; }

        /// <summary>
        /// This holds all "UserClassItems"
        /// </summary>
        public Overrides.UserClassItem[] UserClass { get; set; }

        /// <summary>
        /// This holds all "LegacyRFModuleItems"
        /// </summary>
        public LegacyRFModuleItem[] LegacyRFModule { get; set; }

        /// <summary>
        /// This holds all "CloudServiceItems"
        /// </summary>
        public CloudServiceItem[] CloudService { get; set; }

        /// <summary>
        /// This holds all "LevelsItems"
        /// </summary>
        public LevelsItem[] Levels { get; set; }

        /// <summary>
        /// This holds all "RoutableEventCodesItems"
        /// </summary>
        public RoutableEventCodesItem[] RoutableEventCodes { get; set; }

        /// <summary>
        /// This holds all "UserRfidDeprecatedItems"
        /// </summary>
        public UserRfidDeprecatedItem[] UserRfidDeprecated { get; set; }

        /// <summary>
        /// This holds all "CellularGprsParametersItems"
        /// </summary>
        public CellularGprsParametersItem[] CellularGprsParameters { get; set; }

        /// <summary>
        /// This holds all "PhoneItems"
        /// </summary>
        public PhoneItem[] Phone { get; set; }

        /// <summary>
        /// This holds all "LegacyRfRepeaterDeprecatedItems"
        /// </summary>
        public LegacyRfRepeaterDeprecatedItem[] LegacyRfRepeaterDeprecated { get; set; }

        /// <summary>
        /// This holds all "AuxParametersItems"
        /// </summary>
        public AuxParametersItem AuxParameters { get; set; }

        /// <summary>
        /// This holds all "PointItems"
        /// </summary>
        public PointItem[] Point { get; set; }

        /// <summary>
        /// This holds all "OutputsItems"
        /// </summary>
        public OutputsItem[] Outputs { get; set; }

        /// <summary>
        /// This holds all "ZrfModuleDeprecatedItems"
        /// </summary>
        public ZrfModuleDeprecatedItem[] ZrfModuleDeprecated { get; set; }

        /// <summary>
        /// This holds all "ThermostatItems"
        /// </summary>
        public ThermostatItem[] Thermostat { get; set; }

        /// <summary>
        /// This holds all "PanelItems"
        /// </summary>
        public PanelItem Panel { get; set; }

        /// <summary>
        /// This holds all "IpCameraItems"
        /// </summary>
        public IpCameraItem[] IpCamera { get; set; }

        #endregion

        #region Dimension Methods

        ///<summary>
        /// This resizes all array items dependent on the panel type.
        /// This also resizes any panel specific items.
        /// This also calls on initialize all items.
        /// </summary>
        /// <param name="panelType">This is the current panel type</param>
        public override void ReDimensionArrayItems(int panelType)
        {
            // The int is cast to DBPanelTypes with no range check. A value with no named member
            // just fails the comparison below, and the arrays keep whatever counts the fields
            // already hold.
            var currentpaneltype = (DBPanelTypes) panelType;

            // Only the RD-4000 type sets element counts here. For any other type, counts never set
            // before stay at the int default of 0, so their arrays are built empty. Any indexed
            // set on an empty array throws IndexOutOfRangeException.
            if (currentpaneltype == DBPanelTypes.US1AV4_RD4000)
            {
                // The counts must be assigned before InitializeAllPIFItems, because that method
                // reads them to size the arrays. Swapping the two calls would size every array
                // with the old counts, or with 0 on first use.
                SetRD4000ArraySizes();
            }

            // This replaces every array and single item with a new instance, so values loaded
            // before a re-dimension are lost. The counts are never reset. A later call for a type
            // that sets no sizes keeps the sizes from the last RD-4000 call.
            InitializeAllPIFItems();

            //set the pif's panel type after re dimension
            PanelType = panelType;

            //Build attributes array for every item after re-dimension only once
            PopulateItemAttributes();
        }

        /// <summary>
        /// This function sets every item's default values.  
        /// It is called when the PIF is instantiated in order to set 
        /// up the PIF.
        /// </summary>
        private void InitializeAllPIFItems()
        {
            // A new array of this kind has every slot set to null until the loop at the end of
            // this method fills each slot with a new item.
            UserNames = new UserNamesItem[UserNamesItemElementCount];

            NetworkAddress = new NetworkAddressItem[NetworkAddressItemElementCount];

            PersonalNotification = new PersonalNotificationItem[PersonalNotificationItemElementCount];

            OutputNameText = new OutputNameTextItem[OutputNameTextItemElementCount];

            // Single items are built whole here, unlike the arrays, so they can take values right
            // after initialization.
            SslCertificate = new SslCertificateItem();

            ZrfBackup = new ZrfBackupItem[ZrfBackupItemElementCount];

            SkedName = new SkedNameItem[SkedNameItemElementCount];

            PointIndexName = new PointIndexNameItem[PointIndexNameItemElementCount];

            PersonalNotificationName = new PersonalNotificationNameItem[PersonalNotificationNameItemElementCount];

            DoorName = new DoorNameItem[DoorNameItemElementCount];

            KeypadName = new KeypadNameItem[KeypadNameItemElementCount];

            UserGroupName = new UserGroupNameItem[UserGroupNameItemElementCount];

            Holiday = new HolidayItem();

            Windows = new WindowsItem[WindowsItemElementCount];

            AuthorityLevelName = new AuthorityLevelNameItem[AuthorityLevelNameItemElementCount];

            DeviceConfiguration = new DeviceConfigurationItem();

            Devices = new DevicesItem[DevicesItemElementCount];

            ConditionalCustomFunctions = new ConditionalCustomFunctionsItem[ConditionalCustomFunctionsItemElementCount];

            Repeater = new RepeaterItem[RepeaterItemElementCount];

            RFModule = new RFModuleItem[RFModuleItemElementCount];

            Future = new FutureItem();

            // This uses the Overrides version of DatalockItem, matching the property's declared
            // type.
            Datalock = new Overrides.DatalockItem();

            WindowsDeprecatedReplacedBy51 = new WindowsDeprecatedReplacedBy51Item();

            CustomCommand = new CustomCommandItem[CustomCommandItemElementCount];

            HolidayDeprecatedReplacedBy49 = new HolidayDeprecatedReplacedBy49Item();

            Shortcuts = new ShortcutsItem[ShortcutsItemElementCount];

            LegacyPrintersDeprecated = new LegacyPrintersDeprecatedItem[LegacyPrintersDeprecatedItemElementCount];

            TokenTable = new TokenTableItem[TokenTableItemElementCount];

            PowerSupply = new PowerSupplyItem[PowerSupplyItemElementCount];

            PointExtended = new PointExtendedItem[PointExtendedItemElementCount];

            Email = new EmailItem();

            PersonalNotificationOptions = new PersonalNotificationOptionsItem[PersonalNotificationOptionsItemElementCount];

            Destination = new DestinationItem[DestinationItemElementCount];

            LegacyKeypadDeprecatedReplacedBy31 = new LegacyKeypadDeprecatedReplacedBy31Item[LegacyKeypadDeprecatedReplacedBy31ItemElementCount];

            Keypad = new KeypadItem[KeypadItemElementCount];

            Door = new DoorItem[DoorItemElementCount];

            BusDeviceCellular = new BusDeviceCellularItem[BusDeviceCellularItemElementCount];

            Route = new RouteItem[RouteItemElementCount];

            EthernetCommunicatorModule = new EthernetCommunicatorModuleItem[EthernetCommunicatorModuleItemElementCount];

            Skeds = new SkedsItem[SkedsItemElementCount];

            OctoInput = new OctoInputItem[OctoInputItemElementCount];

            OctoOutput = new OctoOutputItem[OctoOutputItemElementCount];

            PlugInCellular = new PlugInCellularItem[PlugInCellularItemElementCount];

            Popex = new PopexItem[PopexItemElementCount];

            Area = new AreaItem[AreaItemElementCount];

            PointIndexCode = new PointIndexCodeItem[PointIndexCodeItemElementCount];

            // This uses the Overrides version of UserClassItem, matching the property's declared
            // type.
            UserClass = new Overrides.UserClassItem[UserClassItemElementCount];

            LegacyRFModule = new LegacyRFModuleItem[LegacyRFModuleItemElementCount];

            CloudService = new CloudServiceItem[CloudServiceItemElementCount];

            Levels = new LevelsItem[LevelsItemElementCount];

            RoutableEventCodes = new RoutableEventCodesItem[RoutableEventCodesItemElementCount];

            UserRfidDeprecated = new UserRfidDeprecatedItem[UserRfidDeprecatedItemElementCount];

            CellularGprsParameters = new CellularGprsParametersItem[CellularGprsParametersItemElementCount];

            Phone = new PhoneItem[PhoneItemElementCount];

            LegacyRfRepeaterDeprecated = new LegacyRfRepeaterDeprecatedItem[LegacyRfRepeaterDeprecatedItemElementCount];

            AuxParameters = new AuxParametersItem();

            Point = new PointItem[PointItemElementCount];

            Outputs = new OutputsItem[OutputsItemElementCount];

            ZrfModuleDeprecated = new ZrfModuleDeprecatedItem[ZrfModuleDeprecatedItemElementCount];

            Thermostat = new ThermostatItem[ThermostatItemElementCount];

            Panel = new PanelItem();

            IpCamera = new IpCameraItem[IpCameraItemElementCount];

            // Every array slot gets its own item, so values can be set by index after initialization.
            foreach (var property in typeof(US1AV4Items).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                var items = property.GetValue(this, null) as Array;
                if (items == null)
                {
                    continue;
                }

                for (var i = 0; i < items.Length; i++)
                {
                    items.SetValue(Activator.CreateInstance(property.PropertyType.GetElementType()), i);
                }
            }
        }

        /// <summary>
        /// This sets the array sizes for the RD-4000
        /// </summary>
        private void SetRD4000ArraySizes()
        {
            // Each count is an array length, so the valid indexes run from 0 to count-1. A count
            // of 2001 gives indexes 0..2000.
            UserNamesItemElementCount = 2001;
            NetworkAddressItemElementCount = 5;
            PersonalNotificationItemElementCount = 32;
            OutputNameTextItemElementCount = 600;
            ZrfBackupItemElementCount = 2;
            // SkedName and Skeds are both 176, so each name index lines up with a sked index.
            SkedNameItemElementCount = 176;
            // PointIndexName and PointIndexCode are both 64.
            PointIndexNameItemElementCount = 64;
            PersonalNotificationNameItemElementCount = 32;
            DoorNameItemElementCount = 32;
            KeypadNameItemElementCount = 64;
            UserGroupNameItemElementCount = 32;
            WindowsItemElementCount = 96;
            AuthorityLevelNameItemElementCount = 16;
            // Devices gets 7000 slots, so on the RD-4000 it is the largest array built by
            // InitializeAllPIFItems.
            DevicesItemElementCount = 7000;
            ConditionalCustomFunctionsItemElementCount = 20;
            RepeaterItemElementCount = 32;
            RFModuleItemElementCount = 32;
            CustomCommandItemElementCount = 32;
            ShortcutsItemElementCount = 64;
            LegacyPrintersDeprecatedItemElementCount = 3;
            TokenTableItemElementCount = 2001;
            PowerSupplyItemElementCount = 20;
            PointExtendedItemElementCount = 600;
            PersonalNotificationOptionsItemElementCount = 32;
            DestinationItemElementCount = 4;
            LegacyKeypadDeprecatedReplacedBy31ItemElementCount = 16;
            KeypadItemElementCount = 32;
            DoorItemElementCount = 32;
            BusDeviceCellularItemElementCount = 2;
            RouteItemElementCount = 4;
            EthernetCommunicatorModuleItemElementCount = 3;
            SkedsItemElementCount = 176;
            // OctoInput and OctoOutput share the count 59, so indexes 0..58 are valid for both.
            OctoInputItemElementCount = 59;
            OctoOutputItemElementCount = 59;
            PlugInCellularItemElementCount = 2;
            PopexItemElementCount = 8;
            AreaItemElementCount = 32;
            PointIndexCodeItemElementCount = 64;
            // UserClass, TokenTable and UserNames all use 2001, so each accepts the same index
            // range, 0..2000.
            UserClassItemElementCount = 2001;
            LegacyRFModuleItemElementCount = 4;
            CloudServiceItemElementCount = 2;
            LevelsItemElementCount = 160;
            RoutableEventCodesItemElementCount = 4;
            // At 5001 this array is larger than the other user-sized arrays, which are 2001.
            UserRfidDeprecatedItemElementCount = 5001;
            CellularGprsParametersItemElementCount = 4;
            PhoneItemElementCount = 2;
            LegacyRfRepeaterDeprecatedItemElementCount = 8;
            // Point is 599, while PointExtended, Outputs and OutputNameText are 600. Indexes that
            // are valid for one of these are not always valid for the others.
            PointItemElementCount = 599;
            OutputsItemElementCount = 600;
            ZrfModuleDeprecatedItemElementCount = 2;
            ThermostatItemElementCount = 8;
            IpCameraItemElementCount = 32;
        }
        #endregion

        #region Setter

        /// <summary>
        /// Sets PIF items based on XML items
        /// </summary>
        /// <param name="itemName"> This is the PIF item name</param>
        /// <param name="itemIndex"> This is the array index for the PIF item</param>
        /// <param name="propertyName"> This is the name of the property you need to set with the XML value</param>
        /// <param name="value"> This is the value of the XML text node.</param>
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            // Case labels are matched after lowering, so every label below must stay all
            // lowercase. A mixed-case label would never match.
            itemName = itemName.ToLower();
            // The property name is lowered here, so each XPathSetter receives it in lowercase
            // whatever casing the saved configuration used.
            propertyName = propertyName.ToLower();

            // There is no default case, so an unknown item name is ignored silently and nothing is
            // set or reported.
            switch (itemName)
            {
                case "usernames":
                    // Array items are indexed directly, so itemIndex must be in 0..count-1. For
                    // UserNames on the RD-4000 that is 0..2000, since the count is 2001. A larger
                    // index throws IndexOutOfRangeException.
                    UserNames[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "networkaddress":
                    NetworkAddress[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "personalnotification":
                    PersonalNotification[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "outputnametext":
                    OutputNameText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "sslcertificate":
                    // SslCertificate is a single item, so itemIndex is not used. Every index in
                    // the saved configuration writes to the same object.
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
                case "holiday":
                    // Holiday is a single item, so itemIndex is ignored here.
                    Holiday.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "windows":
                    Windows[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "authoritylevelname":
                    AuthorityLevelName[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "deviceconfiguration":
                    // DeviceConfiguration is a single item, so itemIndex is ignored here.
                    DeviceConfiguration.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "devices":
                    // Devices is the largest array, 7000 on the RD-4000, so valid indexes are
                    // 0..6999.
                    Devices[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "conditionalcustomfunctions":
                    ConditionalCustomFunctions[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "repeater":
                    Repeater[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "rfmodule":
                    RFModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "future":
                    // Future is a single item, so itemIndex is ignored here.
                    Future.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "datalock":
                    // Datalock is built from the Overrides type in InitializeAllPIFItems, so this
                    // call goes to that type's XPathSetter.
                    Datalock.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "windowsdeprecatedreplacedby51":
                    // This is a single item, so itemIndex is ignored here. It is separate from the
                    // Windows array handled by the "windows" case.
                    WindowsDeprecatedReplacedBy51.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "customcommand":
                    CustomCommand[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "holidaydeprecatedreplacedby49":
                    // This is a single item, so itemIndex is ignored here. It is separate from the
                    // Holiday item.
                    HolidayDeprecatedReplacedBy49.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "shortcuts":
                    Shortcuts[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "legacyprintersdeprecated":
                    LegacyPrintersDeprecated[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "tokentable":
                    TokenTable[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "powersupply":
                    PowerSupply[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "pointextended":
                    PointExtended[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "email":
                    // Email is a single item, so itemIndex is ignored here.
                    Email.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "personalnotificationoptions":
                    PersonalNotificationOptions[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "destination":
                    Destination[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "legacykeypaddeprecatedreplacedby31":
                    LegacyKeypadDeprecatedReplacedBy31[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "keypad":
                    Keypad[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "door":
                    Door[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "busdevicecellular":
                    BusDeviceCellular[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "route":
                    Route[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "ethernetcommunicatormodule":
                    EthernetCommunicatorModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "skeds":
                    Skeds[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "octoinput":
                    OctoInput[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "octooutput":
                    OctoOutput[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "plugincellular":
                    PlugInCellular[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "popex":
                    Popex[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "area":
                    Area[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "pointindexcode":
                    PointIndexCode[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "userclass":
                    // The UserClass array holds the Overrides.UserClassItem type, so this call
                    // goes to that type's XPathSetter.
                    UserClass[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "legacyrfmodule":
                    LegacyRFModule[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "cloudservice":
                    CloudService[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "levels":
                    Levels[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "routableeventcodes":
                    RoutableEventCodes[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "userrfiddeprecated":
                    // On the RD-4000 this array is 5001 long, so valid indexes are 0..5000.
                    UserRfidDeprecated[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "cellulargprsparameters":
                    CellularGprsParameters[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "phone":
                    Phone[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "legacyrfrepeaterdeprecated":
                    LegacyRfRepeaterDeprecated[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "auxparameters":
                    // AuxParameters is a single item, so itemIndex is ignored here.
                    AuxParameters.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "point":
                    // On the RD-4000 Point is 599 long, so valid indexes are 0..598. This is one
                    // fewer than PointExtended and Outputs, which are 600 long, so the same index
                    // may be valid for those two but not for Point.
                    Point[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "outputs":
                    Outputs[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "zrfmoduledeprecated":
                    ZrfModuleDeprecated[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "thermostat":
                    Thermostat[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "panel":
                    // Panel is a single item, so itemIndex is ignored here.
                    Panel.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "ipcamera":
                    IpCamera[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
            }
        }

        #endregion
    }
}
