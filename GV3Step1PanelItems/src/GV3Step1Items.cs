/*
 * Describes one panel's configuration data as typed item sections. PopulateItemAttributes fills
 * the inherited document name, revision, entry table and raw size with fixed values. The table has
 * 19 entries, numbered 0 to 18. It does not read or write the item properties. Calling it again
 * gives the same result.
 */
using GV3Step1Panel.Items.Overrides;
using System.Collections.Generic;
using DescriptionOnlyItem = GV3Step2Panel.Items.DescriptionOnlyItem;
using DoorItem = GV3Step2Panel.Items.DoorItem;
using PointIndexCodeItem = GV3Step2Panel.Items.PointIndexCodeItem;
using PointItem = GV3Step2Panel.Items.PointItem;

namespace GV3Step1Panel.Items
{
    public partial class GV3Step1Items : BasePanel.BasePIFItems
    {
        #region Item Counts
        /// <summary>
        /// These are per-section element counts. Nothing in this method reads or assigns them.
        /// </summary>
        private int AreaItemElementCount;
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
        private int DeviceItemElementCount;
        private int UserNamesItemElementCount;
        private int TokenTableItemElementCount;
        private int DescriptionOnlyItemElementCount;
        #endregion

        /// <summary>
        /// Datalock sits outside the run of item sections below it.
        /// </summary>
        public DatalockItem Datalock { get; set; }

        /// <summary>
        /// Sections with several elements are arrays. Phone, Panel, Holiday and AuxParameters hold
        /// a single object each.
        /// </summary>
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
        public UserClassItem[] UserClass { get; set; }
        public DoorItem[] Door { get; set; }
        public DeviceItem[] Device { get; set; }
        public AuxParametersItem AuxParameters { get; set; }
        public UserNamesItem[] UserNames { get; set; }
        public TokenTableItem[] TokenTable { get; set; }
        public DescriptionOnlyItem[] DescriptionOnly { get; set; }

        public void PopulateItemAttributes()
        {
            // The document name and revision are fixed strings tied to this layout.
            this.PIFDocName = "PIF_ITEM_D9512G.doc";
            this.PIFDocRevision = "1.32";

            // The list is replaced, not cleared or appended to, so repeated calls never duplicate
            // entries.
            this.PIFOffsets = new List<BasePanel.PIFItemAttributes>();

            // In each entry, the second argument times the third equals the fourth times the
            // fifth, for example 24 × 3 = 1 × 72. Each entry's last argument equals the previous
            // entry's last argument plus that entry's second times third, for example 2 + 8 × 78 =
            // 626. Any edit must keep both patterns for every later entry.
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(0, 1, 2, 1, 2, 0));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(1, 8, 78, 8, 78, 2));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(2, 1, 72, 1, 72, 626));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(3, 1, 30, 1, 30, 698));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(4, 24, 3, 1, 72, 728));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(5, 16, 28, 4, 112, 800));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(6, 1, 183, 1, 183, 1248));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(7, 32, 8, 2, 128, 1431));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(8, 248, 14, 248, 14, 1687));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(9, 4, 26, 4, 26, 5159));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(10, 64, 8, 64, 8, 5263));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(11, 64, 2, 64, 2, 5775));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(12, 80, 4, 4, 80, 5903));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(13, 250, 8, 250, 8, 6223));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(14, 8, 13, 1, 104, 8223));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(15, 12, 6, 12, 6, 8327));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(16, 1, 144, 1, 144, 8399));
            // Here 250 × 12 = 50 × 60 = 3000, so the next entry starts at 8543 + 3000 = 11543.
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(17, 250, 12, 50, 60, 8543));
            this.PIFOffsets.Add(new BasePanel.PIFItemAttributes(18, 250, 20, 50, 100, 11543));

            // This size is a fixed constant. It is not computed from the table entries.
            this.RawPIFSize = 21486;
        }
    }

}
