using System;
using System.Linq;
using BasePanel;

#pragma warning disable 0108

namespace GV3Step2Panel.Items
{
    //This is the class BasePanel uses to load all items.
    //Inheritance must be from BasePIFItems.
    public partial class GV3Step2Items : BasePIFItems
    {
        /// <summary>
        /// Redimension the arrays here to accomodate the number of elements required
        /// This function is needed because the different panel types require different ArrayItem sizes.
        /// </summary>
        /// <param name="panelType">Int value representing the panel type array sizes set</param>
        public override void ReDimensionArrayItems(int panelType)
        {
            // An unrecognised panel type matches no case, so the element counts keep whatever they
            // last held: zero on a fresh instance, giving empty arrays, or the previous model's
            // sizes on a reused one.
            switch ((DBPanelTypes)panelType)
            {
                case DBPanelTypes.GV3Step2_9412:
                    Set9412ArraySizes();
                    break;
                case DBPanelTypes.GV3Step2_7412:
                    Set7412ArraySizes();
                    break;
                case DBPanelTypes.GV3Step2_7212:
                    Set7212ArraySizes();
                    break;
            }

            // Must run after the size setters, because each array is allocated from the element
            // count fields they assign.
            InitializeAllPIFItems();

            // The panel type is recorded only after the arrays exist at their new sizes, and
            // attributes are loaded last, so every array it sees already has the current model's
            // length.
            PanelType = panelType;

            //Load all the items properties with the appropriate attributes
            PopulateItemAttributes();
        }

        /// <summary>
        /// Initialize all ArrayItems to the appropriate size
        /// </summary>
        private void InitializeAllPIFItems()
        {
            // Every group is replaced with a new instance, so calling this again discards all
            // previously loaded values. Every array element starts as a new instance.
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
            DescriptionOnly = Enumerable.Range(0, DescriptionOnlyItemElementCount).Select(i => new DescriptionOnlyItem()).ToArray();
        }

        /// <summary>
        /// Set all of the Array item sizes to the appropriate value based on the GV-3 9412 size definitions
        /// </summary>
        private void Set9412ArraySizes()
        {
            // The 9412 has the largest model limits, for example 248 points and 250 user classes,
            // user names and token table entries, against 75 and 100 on the 7412.
            AreaItemElementCount = 32;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 248;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 250;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 250;
            TokenTableItemElementCount = 250;
            LegacyKeypadItemElementCount = 16;
            DescriptionOnlyItemElementCount = 32;
        }

        /// <summary>
        /// Set all of the Array item sizes to the appropriate value based on the GV-3 7412 size definitions
        /// </summary>
        private void Set7412ArraySizes()
        {
            // Only the area, point, user class, user name and token table counts differ from the
            // 9412 sizes. The other groups keep the same counts across all three models.
            AreaItemElementCount = 8;
            WindowsItemElementCount = 24;
            CustomCommandItemElementCount = 16;
            PointIndexCodeItemElementCount = 32;
            PointItemElementCount = 75;
            RouteItemElementCount = 4;
            SkedsItemElementCount = 64;
            ShortcutsItemElementCount = 32;
            LevelsItemElementCount = 80;
            UserClassItemElementCount = 100;
            DoorItemElementCount = 8;
            PrintersItemElementCount = 3;
            UserNamesItemElementCount = 100;
            TokenTableItemElementCount = 100;
            LegacyKeypadItemElementCount = 16;
            DescriptionOnlyItemElementCount = 32;
        }

        /// <summary>
        /// Set all of the Array item sizes to the appropriate value based on the GV-3 7212 size definitions
        /// </summary>
        private void Set7212ArraySizes()
        {
            // Differs from the 7412 only in area (4), point (40) and legacy keypad (8) counts.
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
            DescriptionOnlyItemElementCount = 32;
        }

        /// <summary>
        /// Set a property's value based on the passed in value. This function is used by Basepanel
        /// to populate the panel items from the database.
        /// </summary>
        /// <param name="itemName">The ItemName being populated in the script</param>
        /// <param name="itemIndex">The array index if the object is a Superscribe array object</param> 
        /// <param name="propertyName">The property associated with the panel attribute being populated</param>
        /// <param name="propertyIndex">The propertyIndex if the object is an array object or array</param>
        /// <param name="value">The value being set in the object</param>
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value)
        {
            // Both names are lower-cased so callers may use any casing. Every case label below is
            // lowercase, so a new group or property must also be added in lowercase or it will
            // never match.
            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();

            // Single-instance groups ignore itemIndex. Array groups use it directly, so an index
            // outside the model's size set in ReDimensionArrayItems throws.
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
                case "descriptiononly":
                    DescriptionOnly[itemIndex].XPathSetter(propertyName, propertyIndex, value);
                    break;
                // An unknown group name is ignored without error, so a misspelled name in the
                // source data leaves the setting unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Get a property's value
        /// </summary>
        /// <param name="itemName">The ItemName being viewed in the script</param>
        /// <param name="itemIndex">The array index if the object is a Superscribe array object</param> 
        /// <param name="propertyName">The property associated with the panel attribute being populated</param>
        /// <param name="propertyIndex">The propertyIndex if the object is an array object or array</param>
        protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex)
        {
            // Stays empty when the group name is not recognised, so callers cannot tell an unknown
            // name from an empty setting.
            string value = string.Empty;

            itemName = itemName.ToLower();
            propertyName = propertyName.ToLower();

            // Must list the same group names as SetItemPIFProperty so that every value that can be
            // written can also be read back.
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
                case "descriptiononly":
                    value = DescriptionOnly[itemIndex].XPathGetter(propertyName, propertyIndex);
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// The group references are cleared only on the first call, while the base class is called
        /// every time so it can apply its own rules for repeated disposal.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Dropping the references releases every group and its loaded values. Reading or
                // writing a setting after disposal fails on a null group.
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
                DescriptionOnly = null;
            }

            // Call parent to clean up
            base.Dispose(disposing);
        }
    }
}
