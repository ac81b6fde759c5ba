/*
 * Sizes and builds the item arrays of a GV3Step1 panel model for a given panel type, then routes
 * string-addressed reads and writes of item properties to the matching item instance.
 * ReDimensionArrayItems picks one of three count tables, creates a new instance for every item and
 * array element, stores the panel type and then calls PopulateItemAttributes. The counts must be
 * set before the arrays are built, because InitializeAllPIFItems reads them. SetItemPIFProperty
 * and GetItemPIFProperty lowercase the names and hand off to each item's XPathSetter or
 * XPathGetter, and Dispose drops every item reference before passing on to the base class.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using BasePanel;
using GV3Step1Panel.Items.Overrides;
using RPSDatabase;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;



namespace GV3Step1Panel.Items
{
    public partial class GV3Step1Items : BasePIFItems
    {

        // Constructors
        public GV3Step1Items() : base() { }

        /// <summary>
        /// Rebuilds every item from scratch, so any values already held in the old arrays are
        /// discarded.
        /// </summary>
        public override void ReDimensionArrayItems(int panelType)
        {
            // The int is cast to DBPanelTypes and only three values are matched; any other value
            // sets no counts, so the arrays are built from whatever counts are already held.
            switch ((DBPanelTypes)panelType)
            {
                case DBPanelTypes.GV3Step1_9412: Set9412ArraySizes(); break;
                case DBPanelTypes.GV3Step1_7412: Set7412ArraySizes(); break;
                case DBPanelTypes.GV3Step1_7212: Set7212ArraySizes(); break;
            }

            // Must run after the size setter above, since each array length comes from the element
            // counts it just assigned.
            InitializeAllPIFItems();
            // PanelType is stored and PopulateItemAttributes runs only once the new item instances
            // exist.
            PanelType = panelType;
            PopulateItemAttributes();
        }

        /// <summary>
        /// Create new instances of the Items.
        /// </summary>
        private void InitializeAllPIFItems()
        {
            // Datalock and UserClass are built from the Overrides namespace types, not the plain
            // GV3Step1Panel.Items ones.
            Datalock = new Items.Overrides.DatalockItem();
            // Every array element starts as a new instance, so SetItemPIFProperty and
            // GetItemPIFProperty can reach it by index.
            Area = Enumerable.Range(0, AreaItemElementCount).Select(i => new GV3Step1Panel.Items.AreaItem()).ToArray();
            // Phone, Panel, Holiday and AuxParameters are single instances, so the set and get
            // dispatchers ignore itemIndex for them.
            Phone = new GV3Step1Panel.Items.PhoneItem();
            Panel = new GV3Step1Panel.Items.PanelItem();
            Windows = Enumerable.Range(0, WindowsItemElementCount).Select(i => new GV3Step1Panel.Items.WindowsItem()).ToArray();
            CustomCommand = Enumerable.Range(0, CustomCommandItemElementCount).Select(i => new GV3Step1Panel.Items.CustomCommandItem()).ToArray();
            Holiday = new GV3Step1Panel.Items.HolidayItem();
            // PointIndexCode, Point, Door and DescriptionOnly use item types from the
            // GV3Step2Panel namespace.
            PointIndexCode = Enumerable.Range(0, PointIndexCodeItemElementCount).Select(i => new GV3Step2Panel.Items.PointIndexCodeItem()).ToArray();
            Point = Enumerable.Range(0, PointItemElementCount).Select(i => new GV3Step2Panel.Items.PointItem()).ToArray();
            Route = Enumerable.Range(0, RouteItemElementCount).Select(i => new GV3Step1Panel.Items.RouteItem()).ToArray();
            Skeds = Enumerable.Range(0, SkedsItemElementCount).Select(i => new GV3Step1Panel.Items.SkedsItem()).ToArray();
            Shortcuts = Enumerable.Range(0, ShortcutsItemElementCount).Select(i => new GV3Step1Panel.Items.ShortcutsItem()).ToArray();
            Levels = Enumerable.Range(0, LevelsItemElementCount).Select(i => new GV3Step1Panel.Items.LevelsItem()).ToArray();
            UserClass = Enumerable.Range(0, UserClassItemElementCount).Select(i => new GV3Step1Panel.Items.Overrides.UserClassItem()).ToArray();
            Door = Enumerable.Range(0, DoorItemElementCount).Select(i => new GV3Step2Panel.Items.DoorItem()).ToArray();
            Device = Enumerable.Range(0, DeviceItemElementCount).Select(i => new GV3Step1Panel.Items.DeviceItem()).ToArray();
            AuxParameters = new GV3Step1Panel.Items.AuxParametersItem();
            UserNames = Enumerable.Range(0, UserNamesItemElementCount).Select(i => new GV3Step1Panel.Items.UserNamesItem()).ToArray();
            TokenTable = Enumerable.Range(0, TokenTableItemElementCount).Select(i => new GV3Step1Panel.Items.TokenTableItem()).ToArray();
            DescriptionOnly = Enumerable.Range(0, DescriptionOnlyItemElementCount).Select(i => new GV3Step2Panel.Items.DescriptionOnlyItem()).ToArray();
        }

        /// <summary>
        /// Based on database parameters, set the element counts for arrays.
        /// </summary>
        private void Set9412ArraySizes()
        {
            // Valid item indexes for each array run from zero to its count minus one; here Point
            // accepts 0 to 247 and UserClass, UserNames and TokenTable accept 0 to 249.
            AreaItemElementCount = 8;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 248;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 64;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 250;
            DoorItemElementCount = 8;
            DeviceItemElementCount = 12;
            UserNamesItemElementCount = 250;
            TokenTableItemElementCount = 250;
            DescriptionOnlyItemElementCount = 8;
        }

        /// <summary>
        /// Matches the 9412 table except for Point, which is 75 here, and UserClass, UserNames and
        /// TokenTable, which are 100 each.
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
            ShortcutsItemElementCount = 64;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 100;
            DoorItemElementCount = 8;
            DeviceItemElementCount = 12;
            UserNamesItemElementCount = 100;
            TokenTableItemElementCount = 100;
            DescriptionOnlyItemElementCount = 8;
        }

        /// <summary>
        /// Matches the 7412 table except for Area, which is 4 here, and Point, which is 40.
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
            ShortcutsItemElementCount = 64;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 100;
            DoorItemElementCount = 8;
            DeviceItemElementCount = 12;
            UserNamesItemElementCount = 100;
            TokenTableItemElementCount = 100;
            DescriptionOnlyItemElementCount = 8;
        }


        ///<summary>Abstract, set in BasePIF</summary>
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            // Decompose the element path and assign the value.
            itemName = itemName.ToLower();
            // Both names are lowercased, so "Area", "AREA" and "area" all reach the same case, and
            // each item receives a lowercase property name.
            propertyName = propertyName.ToLower();

            // An itemName that matches no case falls through with no assignment and no error.
            switch (itemName)
            {
                case ("datalock"):
                    Datalock.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("area"):
                    // itemIndex is used directly as the array index; on a 7212 panel Area has 4
                    // elements, so index 4 throws IndexOutOfRangeException.
                    Area[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("phone"):
                    // Singular item: itemIndex is not used, and only propertyName and
                    // propertyIndex are passed on.
                    Phone.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("panel"):
                    Panel.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("windows"):
                    Windows[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("customcommand"):
                    CustomCommand[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("holiday"):
                    // HolidayItem only recognises "holidays". It converts the string with
                    // converter.FromString, passing the current value as a type hint, and its
                    // setter sets ChangedHolidays unless LoadingFromPIF is true.
                    Holiday.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("pointindexcode"):
                    PointIndexCode[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("point"):
                    // The Point array length depends on the panel type: 248, 75 or 40 elements.
                    Point[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("route"):
                    Route[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("skeds"):
                    Skeds[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("shortcuts"):
                    Shortcuts[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("levels"):
                    Levels[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("userclass"):
                    // UserClass, UserNames and TokenTable share the same count in every table, so
                    // one index range covers all three.
                    UserClass[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("door"):
                    Door[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("device"):
                    Device[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("auxparameters"):
                    AuxParameters.XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("usernames"):
                    UserNames[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("tokentable"):
                    TokenTable[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                case ("descriptiononly"):
                    DescriptionOnly[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
            }
        }

        /// <summary>
        /// Method for getting an element from an Item
        /// </summary>
        protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex)
        {
            // Starts empty, so an unrecognised itemName returns an empty string rather than null.
            string val = string.Empty;
            // Decompose the element path and assign the value.
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();
            // Mirrors the setter's dispatch: the same names, the same indexing and the same
            // out-of-range behaviour for array items.
            switch (itemName)
            {
                case ("datalock"):
                    val = Datalock.XPathGetter(propertyName, propertyIndex);
                    break;
                case ("area"):
                    val = Area[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("phone"):
                    val = Phone.XPathGetter(propertyName, propertyIndex);
                    break;
                case ("panel"):
                    val = Panel.XPathGetter(propertyName, propertyIndex);
                    break;
                case ("windows"):
                    val = Windows[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("customcommand"):
                    val = CustomCommand[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("holiday"):
                    // For "holidays", HolidayItem returns converter.ToString of its bool value;
                    // for any other property name it returns an empty string.
                    val = Holiday.XPathGetter(propertyName, propertyIndex);
                    break;
                case ("pointindexcode"):
                    val = PointIndexCode[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("point"):
                    val = Point[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("route"):
                    val = Route[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("skeds"):
                    val = Skeds[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("shortcuts"):
                    val = Shortcuts[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("levels"):
                    val = Levels[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("userclass"):
                    val = UserClass[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("door"):
                    val = Door[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("device"):
                    val = Device[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("auxparameters"):
                    val = AuxParameters.XPathGetter(propertyName, propertyIndex);
                    break;
                case ("usernames"):
                    val = UserNames[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("tokentable"):
                    val = TokenTable[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                case ("descriptiononly"):
                    val = DescriptionOnly[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
            }

            // Whatever string the item's getter produced is passed back unchanged.
            return val;
        }


        #region IDisposable Implementation
        /// <summary>Perform Free and Unmanaged resource housecleaning for this class.</summary>
        /// <param name="disposing">true for freeing resources, false for unmanaged resources</param>
        public override void Dispose(bool disposing)
        {
            // The disposed flag is only checked here, not set, so the references are cleared
            // whenever this runs while it is still false.
            if (!disposed)
            {
                // perform resource cleanup here on variables.
                Datalock = null;
                // After these assignments, a Set or Get call naming any known item would hit a
                // null reference until ReDimensionArrayItems builds the items again.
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
                Device = null;
                AuxParameters = null;
                UserNames = null;
                TokenTable = null;
                DescriptionOnly = null;
            }

            // Pass to my parent class for disposal.
            base.Dispose(disposing);
        }

        #endregion IDisposable Implementation
    }
}
