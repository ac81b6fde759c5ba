/*
 * Holds the item data of a GV3 Step 2 panel as typed properties: single items for sections such as
 * Datalock, Panel and Holiday, and arrays for repeated sections such as Point and Door.
 * PopulateItemAttributes sets the layout fields inherited from BasePIFItems: a document name, a
 * revision, a list of twenty PIFItemAttributes rows indexed 0 to 19, and a raw size.
 */
using BasePanel;
using System.Collections.Generic;

namespace GV3Step2Panel.Items
{
    public partial class GV3Step2Items : BasePIFItems
    {
        /// <summary>
        /// Each counter starts at zero and shares its name stem with one of the array properties
        /// below.
        /// </summary>
        private int AreaItemElementCount = 0;
        private int WindowsItemElementCount = 0;
        private int CustomCommandItemElementCount = 0;
        private int PointIndexCodeItemElementCount = 0;
        private int PointItemElementCount = 0;
        private int RouteItemElementCount = 0;
        private int SkedsItemElementCount = 0;
        private int ShortcutsItemElementCount = 0;
        private int LevelsItemElementCount = 0;
        private int UserClassItemElementCount = 0;
        private int DoorItemElementCount = 0;
        private int PrintersItemElementCount = 0;
        private int UserNamesItemElementCount = 0;
        private int TokenTableItemElementCount = 0;
        private int LegacyKeypadItemElementCount = 0;
        private int DescriptionOnlyItemElementCount = 0;

        /// <summary>
        /// Single-item properties hold one record each and array properties hold repeated records;
        /// Datalock and UserClass take their types from the Overrides namespace.
        /// </summary>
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
        public DescriptionOnlyItem[] DescriptionOnly { get; set; }

        public void PopulateItemAttributes(){
          // The document name and revision are fixed strings, set again on every call.
          PIFDocName = "GV3_Step_2_PIF.doc";
          PIFDocRevision = "1.18";

          // A new list replaces any earlier one, so calling the method twice still leaves twenty
          // rows.
          PIFOffsets = new List<PIFItemAttributes>();
          // In every row the fourth times fifth value equals the second times third, and each
          // later row's sixth value is the previous sixth plus that product. For example, row 1
          // gives 32 × 90 = 2880, and 4 + 2880 = 2884.
          PIFOffsets.Add(new PIFItemAttributes(0, 1, 4, 1, 4, 0));
          PIFOffsets.Add(new PIFItemAttributes(1, 32, 90, 32, 90, 4));
          PIFOffsets.Add(new PIFItemAttributes(2, 1, 72, 1, 72, 2884));
          PIFOffsets.Add(new PIFItemAttributes(3, 1, 30, 1, 30, 2956));
          PIFOffsets.Add(new PIFItemAttributes(4, 24, 3, 1, 72, 2986));
          PIFOffsets.Add(new PIFItemAttributes(5, 16, 28, 4, 112, 3058));
          PIFOffsets.Add(new PIFItemAttributes(6, 1, 183, 1, 183, 3506));
          PIFOffsets.Add(new PIFItemAttributes(7, 32, 8, 2, 128, 3689));
          PIFOffsets.Add(new PIFItemAttributes(8, 248, 15, 31, 120, 3945));
          PIFOffsets.Add(new PIFItemAttributes(9, 4, 26, 1, 104, 7665));
          PIFOffsets.Add(new PIFItemAttributes(10, 64, 11, 4, 176, 7769));
          PIFOffsets.Add(new PIFItemAttributes(11, 32, 3, 1, 96, 8473));
          PIFOffsets.Add(new PIFItemAttributes(12, 80, 4, 4, 80, 8569));
          // Rows 13 and 18 use the same values (250, 20, 50, 100) and each spans 5000, so row 14
          // begins at 8889 + 5000 = 13889.
          PIFOffsets.Add(new PIFItemAttributes(13, 250, 20, 50, 100, 8889));
          PIFOffsets.Add(new PIFItemAttributes(14, 8, 13, 1, 104, 13889));
          PIFOffsets.Add(new PIFItemAttributes(15, 3, 9, 1, 27, 13993));
          PIFOffsets.Add(new PIFItemAttributes(16, 1, 144, 1, 144, 14020));
          PIFOffsets.Add(new PIFItemAttributes(17, 250, 12, 50, 60, 14164));
          PIFOffsets.Add(new PIFItemAttributes(18, 250, 20, 50, 100, 17164));
          PIFOffsets.Add(new PIFItemAttributes(19, 16, 10, 2, 80, 22164));
          // RawPIFSize is a fixed value and is not computed from the rows.
          RawPIFSize = 25011;
        }
    }
}
