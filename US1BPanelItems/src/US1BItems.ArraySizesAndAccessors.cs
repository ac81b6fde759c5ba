/*
 * Builds and addresses the item tables of US1BItems for each panel type. ReDimensionArrayItems
 * maps a panel type to one of five Set...ArraySizes methods, which write the ItemElementCount
 * fields. InitializeAllPIFItems then reads those counts to allocate a fresh array of new item
 * objects for each indexed item and a new single object for the others; after that PanelType is
 * set and PopulateItemAttributes runs. SetItemPIFProperty and GetItemPIFProperty route a property
 * write or read by lowercased item name to the matching item's XPathSetter or XPathGetter, using
 * itemIndex to pick the array element. Dispose drops every item reference before handing off to
 * the base class.
 */
using System;
using System.Linq;
using BasePanel;
using US1BPanel.Items.Overrides;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using DoorItem = GV4Step3Panel.Items.DoorItem;
using LegacyKeypadItem = GV4Step3Panel.Items.LegacyKeypadItem;
using PrintersItem = GV4Step3Panel.Items.PrintersItem;
using RfRepeaterItem = GV4Step3Panel.Items.RfRepeaterItem;
using SkedsItem = GV3Step2Panel.Items.SkedsItem;
using TokenTableItem = GV3Step2Panel.Items.TokenTableItem;

namespace US1BPanel.Items
{
    public partial class US1BItems : BasePIFItems
    {
        /// <summary>
        /// This method does the following in this order:
        /// 1 - Sets Panel Type per the passed in int panelType; 
        ///     int value is cast into an appropriate US1B enum.
        ///     The appropriate Panel Type switch case will call the appropriate SetXXXXArraySizes method.
        /// 2 - Readjusts the PIF Item arrays sizes per the newly assigned Panel Type
        /// 3 - Calls InitializeAllPIFItems which results in all U1B PIF Items arrays being resized
        /// 4 - Sets the base method PanelType property
        /// 5 - Calls an abstract method in the base class PopulateItemAttributes.
        ///     This method is implemented in this class US1BItems
        /// </summary>
        /// <param name="panelType"></param>
        public override void ReDimensionArrayItems(int panelType)
        {
            // The int is cast to DBPanelTypes without a range check, so any value passes; a value
            // that matches none of the cases below simply selects no Set method.
            var type = (DBPanelTypes)panelType;
            // There is no default branch: for an unmatched type every ItemElementCount keeps
            // whatever it held before this call, and InitializeAllPIFItems below still rebuilds
            // all items at those sizes.
            switch (type)
            {
                // Each case only writes counts and touches no array; the arrays change size only
                // when InitializeAllPIFItems runs after the switch, so moving from
                // SetD9412GV4ArraySizes to a smaller type shrinks every array that type sizes
                // differently.
                case DBPanelTypes.US1B_D9412GV4:
                    SetD9412GV4ArraySizes();
                    break;
                case DBPanelTypes.US1B_D7412GV4:
                    SetD7412GV4ArraySizes();
                    break;
                // The three remaining methods have the same shape as the two above and each writes
                // every count, so no size from a previously chosen type survives a matched case.
                case DBPanelTypes.US1B_3512:
                    // Sets all US1BItem local _ItemElementCount variables. 
                    Set3512ArraySizes();
                    break;
                case DBPanelTypes.US1B_4512:
                    // Sets all US1BItem local _ItemElementCount variables. 
                    Set4512ArraySizes();
                    break;
                case DBPanelTypes.US1B_5512:
                    // Sets all US1BItem local _ItemElementCount variables. 
                    Set5512ArraySizes();
                    break;
            }
            // Must come after the switch because every Enumerable.Range call inside reads an
            // ItemElementCount; calling it first would size the arrays for the previous panel
            // type. It replaces every item object, so any values loaded before a re-dimension are
            // discarded.
            InitializeAllPIFItems(); // then call this to initialize all US1B PIF Items

            // Needs to happen AFTER InitializeAllPIFItems is called
            PanelType = panelType; //Set this base property here after the item arrays are resized to conform to the US1B Panel Type

            // Runs last, after both the new arrays and PanelType are in place, so whatever it
            // reads from them reflects the panel type just chosen.
            PopulateItemAttributes();
        }

#pragma warning disable S1188 // Anonymous functions should not be too big

        /// <summary>
        /// Call this after setting PanelItemElementCount variables to new U1B sizes index values;
        /// The PanelType based on when call ReDimensoinArrayItems is made
        /// </summary>
        private void InitializeAllPIFItems()
        {
            // Datalock is built from the Overrides namespace explicitly, as are the UserClass
            // entries below; every call of this method replaces each item, array and single object
            // alike, with a new instance.
            Datalock = new Overrides.DatalockItem();
            // Every array element starts as a new instance, so Area[i].XPathSetter and XPathGetter
            // can be reached right after this.
            Area = Enumerable.Range(0, AreaItemElementCount).Select(i => new AreaItem()).ToArray();
            // Phone, Panel, Holiday and the other items created with a plain new are single
            // objects that no count affects, so they look the same for every panel type.
            Phone = new PhoneItem();
            Panel = new PanelItem();
            // Windows, CustomCommand, Route, Skeds, Shortcuts, Levels, Door, Printers and most
            // later arrays get the same count in all five Set methods; only Area, PointIndexCode,
            // Point, UserClass, UserNames, TokenTable, UserRfid, LegacyKeypad, OctoInput,
            // OctoOutput, OutputDestination and Keypad change size between panel types.
            Windows = Enumerable.Range(0, WindowsItemElementCount).Select(i => new WindowsItem()).ToArray();
            CustomCommand = Enumerable.Range(0, CustomCommandItemElementCount).Select(i => new CustomCommandItem()).ToArray();
            Holiday = new HolidayItem();
            PointIndexCode = Enumerable.Range(0, PointIndexCodeItemElementCount).Select(i => new PointIndexCodeItem()).ToArray();
            // This makes 248 PointItem objects under SetD9412GV4ArraySizes and 16 under
            // Set3512ArraySizes.
            Point = Enumerable.Range(0, PointItemElementCount).Select(i => new PointItem()).ToArray();
            Route = Enumerable.Range(0, RouteItemElementCount).Select(i => new RouteItem()).ToArray();
            // SkedsItem and TokenTableItem resolve through the aliases at the top of the file to
            // GV3Step2Panel types; DoorItem, PrintersItem, LegacyKeypadItem and RfRepeaterItem
            // resolve to GV4Step3Panel types.
            Skeds = Enumerable.Range(0, SkedsItemElementCount).Select(i => new SkedsItem()).ToArray();
            Shortcuts = Enumerable.Range(0, ShortcutsItemElementCount).Select(i => new ShortcutsItem()).ToArray();
            Levels = Enumerable.Range(0, LevelsItemElementCount).Select(i => new LevelsItem()).ToArray();
            // Under SetD9412GV4ArraySizes this creates 1000 UserClassItem objects, and UserNames,
            // TokenTable and UserRfid below get 1000 each as well.
            UserClass = Enumerable.Range(0, UserClassItemElementCount).Select(i => new Overrides.UserClassItem()).ToArray();
            Door = Enumerable.Range(0, DoorItemElementCount).Select(i => new DoorItem()).ToArray();
            Printers = Enumerable.Range(0, PrintersItemElementCount).Select(i => new PrintersItem()).ToArray();
            AuxParameters = new AuxParametersItem();
            // Elements are UserNamesItem, whose text setter can throw ValidationException; here
            // they are only constructed, and the constructor sets just the changed flag, so that
            // setter does not run.
            UserNames = Enumerable.Range(0, UserNamesItemElementCount).Select(i => new UserNamesItem()).ToArray();
            TokenTable = Enumerable.Range(0, TokenTableItemElementCount).Select(i => new TokenTableItem()).ToArray();
            // Enumerable.Range(0, 0) yields nothing, so with a count of 0 (Set3512ArraySizes,
            // Set4512ArraySizes, Set5512ArraySizes) this becomes an empty array rather than null,
            // and any LegacyKeypad[itemIndex] access fails.
            LegacyKeypad = Enumerable.Range(0, LegacyKeypadItemElementCount).Select(i => new LegacyKeypadItem()).ToArray();
            NetworkAddress = new NetworkAddressItem();
            EthernetCommunicatorModule = Enumerable.Range(0, EthernetCommunicatorModuleItemElementCount).Select(i => new EthernetCommunicatorModuleItem()).ToArray();
            // Set3512ArraySizes gives both OctoInput and OctoOutput a count of 0, so both become
            // empty arrays for that type.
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
            OutputText = Enumerable.Range(0, OutputTextItemElementCount).Select(i => new OutputTextItem()).ToArray();
            PointExtended = Enumerable.Range(0, PointExtendedItemElementCount).Select(i => new PointExtendedItem()).ToArray();
            BusDeviceCellular = new BusDeviceCellularItem();
            Email = new EmailItem();
            PersonalNotificationOptions = Enumerable.Range(0, PersonalNotificationOptionsItemElementCount).Select(i => new PersonalNotificationOptionsItem()).ToArray();
            CellularGprsParameters = Enumerable.Range(0, CellularGprsParametersItemElementCount).Select(i => new CellularGprsParametersItem()).ToArray();
            IPCamera = Enumerable.Range(0, IPCameraItemElementCount).Select(i => new IPCameraItem()).ToArray();
            DoorDesc = Enumerable.Range(0, DoorDescItemElementCount).Select(i => new DoorDescItem()).ToArray();
            SkedDesc = Enumerable.Range(0, SkedDescItemElementCount).Select(i => new SkedDescItem()).ToArray();
            PointDesc = Enumerable.Range(0, PointDescItemElementCount).Select(i => new PointDescItem()).ToArray();
            // After this last assignment, each item field that Dispose clears holds a new object
            // or a new array.
            PersonalNotificationText = Enumerable.Range(0, PersonalNotificationTextItemElementCount).Select(i => new PersonalNotificationTextItem()).ToArray();
        }
#pragma warning restore S1188 // Anonymous functions should not be too big

        /// <summary>
        /// Sets US1BItems PanelItemElementCount variables (resizes item indexes arraySizes) 
        /// per a D9412GV4 Panel
        /// </summary>
        private void SetD9412GV4ArraySizes()
        {
            // Each count is the element total for one indexed item, so valid itemIndex values run
            // from 0 to count minus 1. These assignments take effect only when
            // InitializeAllPIFItems runs afterwards. None of the counts here is lower than in the
            // other four Set methods.
            AreaItemElementCount = 32;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            // Point indexes 0 to 247 are valid here; Point[248] throws IndexOutOfRangeException.
            PointItemElementCount = 248;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            // UserClass, UserNames, TokenTable and UserRfid share one value in each Set method:
            // 1000 here, and 400, 11, 33 and 51 in the other four.
            UserClassItemElementCount = 1000;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 1000;
            TokenTableItemElementCount = 1000;
            // LegacyKeypad has 16 entries here and in SetD7412GV4ArraySizes, and 0 in the other
            // three methods.
            LegacyKeypadItemElementCount = 16;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 24;
            OctoOutputItemElementCount = 12;
            PowerSupplyItemElementCount = 8;
            // OutputDestination is 128 here, and 64, 3, 27 and 43 in the other four methods.
            OutputDestinationItemElementCount = 128;
            UserRfidItemElementCount = 1000;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            KeypadItemElementCount = 16;
            OutputTextItemElementCount = 128;
            PointExtendedItemElementCount = 248;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 2;
            IPCameraItemElementCount = 4;
            DoorDescItemElementCount = 32;
            SkedDescItemElementCount = 40;
            PointDescItemElementCount = 32;
            PersonalNotificationTextItemElementCount = 16;
        }

        /// <summary>
        /// Sets US1BItems PanelItemElementCount variables (resizes item indexes arraySizes) 
        /// per a D7412GV4 Panel
        /// </summary>
        private void SetD7412GV4ArraySizes()
        {
            // Matches SetD9412GV4ArraySizes except for Area 8, Point 32, the four user counts at
            // 400, OctoInput 8, OctoOutput 6, OutputDestination 64 and Keypad 8.
            AreaItemElementCount = 8;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            // Point has 32 elements here, so an itemIndex from 32 to 247 that works under
            // SetD9412GV4ArraySizes fails on this type.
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
            OutputTextItemElementCount = 128;
            PointExtendedItemElementCount = 248;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 2;
            IPCameraItemElementCount = 4;
            DoorDescItemElementCount = 32;
            SkedDescItemElementCount = 40;
            PointDescItemElementCount = 32;
            PersonalNotificationTextItemElementCount = 16;
        }

        /// <summary>
        /// Sets US1BItems PanelItemElementCount variables (resizes item indexes arraySizes) 
        /// per a Panel Type 3512.  These values are based upon the US1B V3.0
        /// </summary>
        private void Set3512ArraySizes()
        {
            // Smallest sizes of all: Area has a single element, so only itemIndex 0 reaches an
            // area. PointIndexCode drops to 21 in this method and the next two.
            AreaItemElementCount = 1;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 21;
            // 16 points here, against 28 in Set4512ArraySizes and 48 in Set5512ArraySizes.
            PointItemElementCount = 16;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 11;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 11;
            TokenTableItemElementCount = 11;
            // A count of 0 leaves an empty array, so any get or set on legacykeypad, octoinput or
            // octooutput throws for this type.
            LegacyKeypadItemElementCount = 0;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 0;
            OctoOutputItemElementCount = 0;
            PowerSupplyItemElementCount = 8;
            OutputDestinationItemElementCount = 3;
            UserRfidItemElementCount = 11;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            // Keypad is 8 in every Set method except SetD9412GV4ArraySizes, which has 16.
            KeypadItemElementCount = 8;
            OutputTextItemElementCount = 128;
            PointExtendedItemElementCount = 248;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 2;
            IPCameraItemElementCount = 4;
            DoorDescItemElementCount = 32;
            SkedDescItemElementCount = 40;
            PointDescItemElementCount = 32;
            PersonalNotificationTextItemElementCount = 16;
        }

        /// <summary>
        /// Sets US1BItems PanelItemElementCount variables (resizes item indexes arraySizes) 
        /// per a Panel Type 4512.  These values are based upon the US1B V3.0
        /// </summary>
        private void Set4512ArraySizes()
        {
            // Differs from Set3512ArraySizes only in Area 2, Point 28, the four user counts at 33,
            // OctoInput 2, OctoOutput 3 and OutputDestination 27.
            AreaItemElementCount = 2;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 21;
            PointItemElementCount = 28;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 33;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 33;
            TokenTableItemElementCount = 33;
            LegacyKeypadItemElementCount = 0;
            EthernetCommunicatorModuleItemElementCount = 3;
            // Unlike Set3512ArraySizes, OctoInput and OctoOutput are not empty here, so octoinput
            // indexes 0 to 1 and octooutput indexes 0 to 2 are valid.
            OctoInputItemElementCount = 2;
            OctoOutputItemElementCount = 3;
            PowerSupplyItemElementCount = 8;
            OutputDestinationItemElementCount = 27;
            UserRfidItemElementCount = 33;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            KeypadItemElementCount = 8;
            OutputTextItemElementCount = 128;
            PointExtendedItemElementCount = 248;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 2;
            IPCameraItemElementCount = 4;
            DoorDescItemElementCount = 32;
            SkedDescItemElementCount = 40;
            PointDescItemElementCount = 32;
            PersonalNotificationTextItemElementCount = 16;
        }

        /// <summary>
        /// Sets US1BItems PanelItemElementCount variables (resizes item indexes arraySizes) 
        /// per a Panel Type 5512.  These values are based upon the US1B V3.0
        /// </summary>
        private void Set5512ArraySizes()
        {
            // Same shape as Set4512ArraySizes, with Area 4, Point 48, the four user counts at 51,
            // OctoInput 4, OctoOutput 5 and OutputDestination 43; LegacyKeypad stays empty.
            AreaItemElementCount = 4;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 21;
            PointItemElementCount = 48;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 51;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 51;
            TokenTableItemElementCount = 51;
            LegacyKeypadItemElementCount = 0;
            EthernetCommunicatorModuleItemElementCount = 3;
            OctoInputItemElementCount = 4;
            OctoOutputItemElementCount = 5;
            PowerSupplyItemElementCount = 8;
            OutputDestinationItemElementCount = 43;
            UserRfidItemElementCount = 51;
            RfRepeaterItemElementCount = 8;
            RfModuleItemElementCount = 4;
            KeypadItemElementCount = 8;
            OutputTextItemElementCount = 128;
            PointExtendedItemElementCount = 248;
            PersonalNotificationOptionsItemElementCount = 16;
            CellularGprsParametersItemElementCount = 2;
            IPCameraItemElementCount = 4;
            DoorDescItemElementCount = 32;
            SkedDescItemElementCount = 40;
            PointDescItemElementCount = 32;
            PersonalNotificationTextItemElementCount = 16;
        }

        /// <summary>
        /// Writes one property value on one item. The item name picks the target. For an indexed
        /// item, itemIndex selects the element and must lie between 0 and that item's count minus
        /// 1; single items ignore itemIndex. propertyName, propertyIndex and value pass on to that
        /// item's XPathSetter, and the arrays indexed are the ones ReDimensionArrayItems last
        /// built.
        /// </summary>
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            // Lowercasing lets "Area" or "AREA" match the case labels, which are all lowercase; a
            // null itemName or propertyName throws NullReferenceException here.
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();

            // No default branch: an unrecognised item name is ignored and nothing is written.
            switch (itemName)
            {
                case "datalock":
                    Datalock.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "area":
                    // Example: under Set3512ArraySizes Area has one element, so itemIndex 0 writes
                    // Area[0] and itemIndex 1 throws IndexOutOfRangeException before XPathSetter
                    // is reached.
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
                    // point reaches PointItem only; pointextended further down is a separate array
                    // with its own count.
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
                    // usernames goes to UserNamesItem.XPathSetter, which acts only on the property
                    // name usertextfirstlanguage and can throw ValidationException for text longer
                    // than 32 characters.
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
                case "outputtext":
                    OutputText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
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
                case "ipcamera":
                    IPCamera[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "doordesc":
                    DoorDesc[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "skeddesc":
                    SkedDesc[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "pointdesc":
                    PointDesc[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case "personalnotificationtext":
                    PersonalNotificationText[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
            }
        }

        /// <summary>
        /// Reads one property value as a string and mirrors SetItemPIFProperty: the same lowercased
        /// item names, the same itemIndex range for indexed items, and itemIndex ignored for single
        /// items.
        /// </summary>
        protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex)
        {
            // Starts as String.Empty, which is what comes back when no case matches the item name.
            var value = String.Empty;
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();
            switch (itemName)
            {
                case "datalock":
                    value = Datalock.XPathGetter(propertyName, propertyIndex);
                    break;
                case "area":
                    // Example: reading item "Point" at index 47 works under Set5512ArraySizes (48
                    // points) but throws under Set4512ArraySizes (28 points).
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
                    // For usernames, any propertyName other than usertextfirstlanguage yields
                    // String.Empty from UserNamesItem.XPathGetter.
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
                case "outputtext":
                    value = OutputText[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "pointextended":
                    value = PointExtended[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "busdevicecellular":
                    value = BusDeviceCellular.XPathGetter(propertyName, propertyIndex);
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
                    value = IPCamera[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "doordesc":
                    value = DoorDesc[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "skeddesc":
                    value = SkedDesc[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "pointdesc":
                    value = PointDesc[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case "personalnotificationtext":
                    value = PersonalNotificationText[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Drops the reference to every item and item array so this object no longer holds them,
        /// then hands off to the base Dispose. After it runs, SetItemPIFProperty or
        /// GetItemPIFProperty throw NullReferenceException for any matched name until
        /// ReDimensionArrayItems rebuilds the items.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            // This method reads disposed but does not set it, so the null assignments repeat on
            // every call while it stays false.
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
                OutputText = null;
                PointExtended = null;
                BusDeviceCellular = null;
                Email = null;
                PersonalNotificationOptions = null;
                CellularGprsParameters = null;
                IPCamera = null;
                DoorDesc = null;
                SkedDesc = null;
                PointDesc = null;
                PersonalNotificationText = null;
            }

            // Runs whether or not disposed was already true, so the base class sees every call.
            base.Dispose(disposing);
        }
    }
}
