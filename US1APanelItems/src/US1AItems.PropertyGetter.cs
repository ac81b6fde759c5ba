/*
 * Reads one configuration value as text, given a section name, a row number within that section
 * and a property name. US1AItems holds each section as a property. Sections that occur once are
 * single objects, and repeated sections are arrays indexed from zero. GetItemPIFProperty
 * lowercases the names, picks the section, and passes the property name and index to that
 * section's own XPathGetter, which formats the field. Dispose drops the section references and
 * then hands off to the base class.
 */
using System;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using US1APanel.Items.Overrides;

namespace US1APanel.Items
{
    /// <summary>
    /// Nine sections are single objects: Datalock, Panel, WindowsDeprecatedReplacedBy51,
    /// HolidayDeprecatedReplacedBy49, AuxParameters, Email, SslCertificate, Holiday and Future. The
    /// rest are arrays. No property has an initializer, so each one is null until something assigns
    /// it, and reading an unassigned section fails.
    /// </summary>
    public class US1AItems : BasePIFItems
    {
        /// <summary>
        /// Declared with its full namespace-qualified type, so this section uses the type from the
        /// Overrides namespace and not one of the same name elsewhere.
        /// </summary>
        public US1APanel.Items.Overrides.DatalockItem Datalock { get; set; }
        public AreaItem[] Area { get; set; }
        public PhoneItem[] Phone { get; set; }
        public PanelItem Panel { get; set; }
        /// <summary>
        /// A separate section from Windows below, with its own lookup key. The shown
        /// WindowsDeprecatedReplacedBy51Item holds no fields.
        /// </summary>
        public WindowsDeprecatedReplacedBy51Item WindowsDeprecatedReplacedBy51 { get; set; }
        public CustomCommandItem[] CustomCommand { get; set; }
        /// <summary>
        /// Kept apart from Holiday: "holidaydeprecatedreplacedby49" and "holiday" are distinct keys
        /// in the lookup switch.
        /// </summary>
        public HolidayDeprecatedReplacedBy49Item HolidayDeprecatedReplacedBy49 { get; set; }
        public PointIndexCodeItem[] PointIndexCode { get; set; }
        public PointItem[] Point { get; set; }
        public RouteItem[] Route { get; set; }
        public SkedsItem[] Skeds { get; set; }
        public ShortcutsItem[] Shortcuts { get; set; }
        public LevelsItem[] Levels { get; set; }
        public US1APanel.Items.Overrides.UserClassItem[] UserClass { get; set; }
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
        /// <summary>
        /// Resolves one value in two steps. This method finds the section and, for arrays, the row.
        /// The section's XPathGetter then finds the field and, for byte arrays, the element given
        /// by propertyIndex. A null itemName or propertyName throws on ToLower. An itemIndex
        /// outside an array's bounds throws IndexOutOfRangeException. An unassigned section throws
        /// NullReferenceException, because no case checks for null.
        /// </summary>
        protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex) {
            string value = string.Empty;

            // Lowercasing makes the lookup case-insensitive, so "Area", "AREA" and "area" all
            // reach the same case. Every case label below is written in lowercase to match.
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();
            // A name that matches no case leaves value as string.Empty, so a misspelled section
            // reads the same as an empty field.
            switch (itemName)
            {
                
                 case "datalock":
                     
                 // Single-object section: itemIndex is ignored here, and only propertyName and
                 // propertyIndex are used.
                 value = Datalock.XPathGetter(propertyName, propertyIndex);

                     break;
                

                // Example: itemName "Area", itemIndex 2, propertyName "X" calls
                // Area[2].XPathGetter("x", propertyIndex). An array of length 2 throws here
                // instead of returning empty.
                case "area":
                    value = Area[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                


                
                 case "phone":
                    value = Phone[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                 case "panel":
                    value = Panel.XPathGetter(propertyName, propertyIndex);

                    break;
                
                 // The shown XPathGetter of this section always returns string.Empty, so this key
                 // yields empty text whatever property is asked for.
                 case "windowsdeprecatedreplacedby51":
                    value = WindowsDeprecatedReplacedBy51.XPathGetter(propertyName, propertyIndex);

                    break;
                
                 case "customcommand":
                    value = CustomCommand[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                 case "holidaydeprecatedreplacedby49":
                    value = HolidayDeprecatedReplacedBy49.XPathGetter(propertyName, propertyIndex);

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
                

                 case "legacyprintersdeprecated":
                    value = LegacyPrintersDeprecated[itemIndex].XPathGetter(propertyName, propertyIndex);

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
                

                 case "legacykeypaddeprecatedreplacedby31":
                    value = LegacyKeypadDeprecatedReplacedBy31[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                

                case "networkaddress":
                    value = NetworkAddress[itemIndex].XPathGetter(propertyName, propertyIndex);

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
                

                case "outputs":
                    value = Outputs[itemIndex].XPathGetter(propertyName, propertyIndex);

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
                

                case "plugincellular":
                    value = PlugInCellular[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                
                 case "personalnotification":
                    value = PersonalNotification[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                



                
                 case "keypad":
                    value = Keypad[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "outputnametext":
                    value = OutputNameText[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "pointextended":
                    value = PointExtended[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "busdevicecellular":
                    value = BusDeviceCellular[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                 case "email":
                    value = Email.XPathGetter(propertyName, propertyIndex);

                    break;
                
                

                case "personalnotificationoptions":
                    value = PersonalNotificationOptions[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "cellulargprsparameters":
                    value = CellularGprsParameters[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "ipcamera":
                    value = IpCamera[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "cloudservice":
                    value = CloudService[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                
                 case "sslcertificate":
                    value = SslCertificate.XPathGetter(propertyName, propertyIndex);

                    break;
                
                
                
                 // Each row holds a 22228-byte array, and propertyIndex picks one byte of it. For
                 // example, "networkmapbackup" with propertyIndex 10 returns byte 10 of the chosen
                 // row, and an index of 22228 or more throws.
                 case "zrfbackup":
                    value = ZrfBackup[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                

                case "skedname":
                    value = SkedName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "pointindexname":
                    value = PointIndexName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "personalnotificationname":
                    value = PersonalNotificationName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "doorname":
                    value = DoorName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "keypadname":
                    value = KeypadName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "usergroupname":
                    value = UserGroupName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                 case "destination":
                    value = Destination[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                 case "holiday":
                    value = Holiday.XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "routableeventcodes":
                    value = RoutableEventCodes[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                // Reads the repeated Windows array, where itemIndex picks the row. This is not the
                // single WindowsDeprecatedReplacedBy51 object handled above.
                case "windows":
                    value = Windows[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "popex":
                    value = Popex[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "zrfmodule":
                    value = ZrfModule[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "thermostat":
                    value = Thermostat[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                

                case "authoritylevelname":
                    value = AuthorityLevelName[itemIndex].XPathGetter(propertyName, propertyIndex);

                    break;
                
                 case "future":
                    // Last of the single-object sections, which is why itemIndex is not used here.
                    value = Future.XPathGetter(propertyName, propertyIndex);

                    break;
                
        
            }
            // Either the section's formatted text or string.Empty when no case matched or the
            // section's own getter did not recognise the property.
            return value;
        }

        /// <summary>
        /// The disposed check makes a repeat call skip the clean-up block. base.Dispose still runs
        /// on every call, including repeats.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            // disposed comes from the base class, and nothing in this method sets it.
            if (!disposed)
            {
                // Datalock is the only section disposed here, and only when it is assigned.
                // The other sections are only released by dropping their references, so
                // their own Dispose methods are not called from here.
                if (Datalock != null) Datalock.Dispose();
                // Clearing the reference after disposing keeps later code from reaching a disposed
                // Datalock through this object. A later read then fails with
                // NullReferenceException instead.
                Datalock = null;
                Area = null;
                Phone = null;
                Panel = null;
                CustomCommand = null;
                PointIndexCode = null;
                Point = null;
                Route = null;
                Skeds = null;
                Shortcuts = null;
                Levels = null;
                UserClass = null;
                Door = null;
                LegacyPrintersDeprecated = null;
                AuxParameters = null;
                UserNames = null;
                TokenTable = null;
                LegacyKeypadDeprecatedReplacedBy31 = null;
                NetworkAddress = null;
                EthernetCommunicatorModule = null;
                OctoInput = null;
                OctoOutput = null;
                PowerSupply = null;
                Outputs = null;
                UserRfid = null;
                RfRepeater = null;
                RfModule = null;
                PlugInCellular = null;
                PersonalNotification = null;
                Keypad = null;
                OutputNameText = null;
                PointExtended = null;
                BusDeviceCellular = null;
                Email = null;
                PersonalNotificationOptions = null;
                CellularGprsParameters = null;
                IpCamera = null;
                CloudService = null;
                SslCertificate = null;
                ZrfBackup = null;
                SkedName = null;
                PointIndexName = null;
                PersonalNotificationName = null;
                DoorName = null;
                KeypadName = null;
                UserGroupName = null;
                Destination = null;
                Holiday = null;
                RoutableEventCodes = null;
                Windows = null;
                Popex = null;
                ZrfModule = null;
                Thermostat = null;
                AuthorityLevelName = null;
            }
            // Called outside the guard, so the base class gets to handle both the first call and
            // any later ones.
            base.Dispose(disposing);
        }
    }
}
