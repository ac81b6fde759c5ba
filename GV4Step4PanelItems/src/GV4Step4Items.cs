/*
 * Describes a panel's item data: each item kind is exposed as a property, single for one-off
 * blocks and an array for repeated records, and PopulateItemAttributes fills the base class with a
 * document name, a revision and a layout table. That table is a contiguous list of entries. Each
 * entry's last argument is a start offset that equals the previous entry's offset plus its size.
 * The object needs PopulateItemAttributes called before anything reads PIFOffsets, PIFDocName,
 * PIFDocRevision or RawPIFSize from the base.
 */
using AutoMapper;
using BasePanel;
using GV4Step4Panel.Items.Overrides;
 
namespace GV4Step4Panel.Items
{
    public partial class GV4Step4Items : BasePIFItems
    {
        /// <summary>
        /// Each count field shares its prefix with an array-typed item property below; none of them
        /// is assigned in PopulateItemAttributes.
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
        private int SkedDescItemElementCount;
        private int OutputTextItemElementCount;
        private int PersonalNotificationTextItemElementCount;

        #region Item Properties
        /// <summary>
        /// Datalock and UserClass name their types in full so that they resolve to the Overrides
        /// namespace.
        /// </summary>
        public GV4Step4Panel.Items.Overrides.DatalockItem Datalock { get; set; }
        /// <summary>
        /// Array properties hold repeated records of one kind, while non-array properties such as
        /// Phone or Panel hold a single block.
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
        public GV4Step4Panel.Items.Overrides.UserClassItem[] UserClass { get; set; }
        public DoorItem[] Door { get; set; }
        public PrintersItem[] Printers { get; set; }
        public AuxParametersItem AuxParameters { get; set; }
        public UserNamesItem[] UserNames { get; set; }
        public TokenTableItem[] TokenTable { get; set; }
        public LegacyKeypadItem[] LegacyKeypad { get; set; }
        public NetworkAddressItem NetworkAddress { get; set; }
        public EthernetCommunicatorModuleItem[] EthernetCommunicatorModule { get; set; }
        public OctoInputItem[] OctoInput { get; set; }
        public OctoOutputItem[] OctoOutput { get; set; }
        public PowerSupplyItem[] PowerSupply { get; set; }
        public OutputDestinationItem[] OutputDestination { get; set; }
        public UserRfidItem[] UserRfid { get; set; }
        public RfRepeaterItem[] RfRepeater { get; set; }
        public RfModuleItem[] RfModule { get; set; }
        public CellularModuleItem CellularModule { get; set; }
        public PersonalNotificationItem PersonalNotification { get; set; }
        public KeypadItem[] Keypad { get; set; }
        public SkedDescItem[] SkedDesc { get; set; }
        public OutputTextItem[] OutputText { get; set; }
        public PersonalNotificationTextItem[] PersonalNotificationText { get; set; }
        #endregion

        #region Populate Doc Attributes
        /// <summary>
        /// Sets the document identifiers and rebuilds the offset table from scratch, so repeated
        /// calls replace the table rather than append to it.
        /// </summary>
        public void PopulateItemAttributes()
        {
            base.PIFDocName = "GV4_US1B_Step_4_PIF.doc";
            base.PIFDocRevision = "1.47";
            // A new list is assigned on each call, so entries from an earlier call are dropped
            // before the 32 entries below, indexed 0 to 31, are added.
            base.PIFOffsets = new System.Collections.Generic.List<PIFItemAttributes>();
			// In every entry, the second argument times the third equals the fourth times the
			// fifth, and both products give the entry's size; here 1×4 = 1×4 = 4 bytes starting at
			// offset 0.
			base.PIFOffsets.Add(new PIFItemAttributes(0, 1, 4, 1, 4, 0));
			// Worked example: 32×147 = 24×196 = 4704, and 4 + 4704 = 4708, which is the next
			// entry's offset.
			base.PIFOffsets.Add(new PIFItemAttributes(1, 32,147, 24, 196, 4));
			base.PIFOffsets.Add(new PIFItemAttributes(2, 1,72, 1, 72, 4708));
			base.PIFOffsets.Add(new PIFItemAttributes(3, 1,225, 1, 225, 4780));
			base.PIFOffsets.Add(new PIFItemAttributes(4, 24,3, 1, 72, 5005));
			base.PIFOffsets.Add(new PIFItemAttributes(5, 16,100, 8, 200, 5077));
			base.PIFOffsets.Add(new PIFItemAttributes(6, 1,183, 1, 183, 6677));
			base.PIFOffsets.Add(new PIFItemAttributes(7, 32,21, 3, 224, 6860));
			// This is the largest single block, 248×75 = 93×200 = 18600, so entry 9 starts at 7532
			// + 18600 = 26132; changing any size here means shifting every later offset by the
			// same amount.
			base.PIFOffsets.Add(new PIFItemAttributes(8, 248,75, 93, 200, 7532));
			base.PIFOffsets.Add(new PIFItemAttributes(9, 4,114, 3, 152, 26132));
			base.PIFOffsets.Add(new PIFItemAttributes(10, 64,11, 4, 176, 26588));
			base.PIFOffsets.Add(new PIFItemAttributes(11, 32,3, 1, 96, 27292));
			base.PIFOffsets.Add(new PIFItemAttributes(12, 80,4, 2, 160, 27388));
			base.PIFOffsets.Add(new PIFItemAttributes(13, 1000,20, 100, 200, 27708));
			base.PIFOffsets.Add(new PIFItemAttributes(14, 8,13, 1, 104, 47708));
			base.PIFOffsets.Add(new PIFItemAttributes(15, 3,9, 1, 27, 47812));
			base.PIFOffsets.Add(new PIFItemAttributes(16, 1,144, 1, 144, 47839));
			base.PIFOffsets.Add(new PIFItemAttributes(17, 1000,32, 160, 200, 47983));
			base.PIFOffsets.Add(new PIFItemAttributes(18, 1000,5, 25, 200, 79983));
			base.PIFOffsets.Add(new PIFItemAttributes(19, 16,15, 2, 120, 84983));
			base.PIFOffsets.Add(new PIFItemAttributes(20, 1,1280, 8, 160, 85223));
			base.PIFOffsets.Add(new PIFItemAttributes(21, 3,1024, 16, 192, 86503));
			base.PIFOffsets.Add(new PIFItemAttributes(22, 24,1, 1, 24, 89575));
			base.PIFOffsets.Add(new PIFItemAttributes(23, 12,1, 1, 12, 89599));
			base.PIFOffsets.Add(new PIFItemAttributes(24, 8,1, 1, 8, 89611));
			base.PIFOffsets.Add(new PIFItemAttributes(25, 128,1, 1, 128, 89619));
			base.PIFOffsets.Add(new PIFItemAttributes(26, 1000,8, 40, 200, 89747));
			base.PIFOffsets.Add(new PIFItemAttributes(27, 8,6, 1, 48, 97747));
			base.PIFOffsets.Add(new PIFItemAttributes(28, 4,3, 1, 12, 97795));
			base.PIFOffsets.Add(new PIFItemAttributes(29, 1,940, 5, 188, 97807));
			// Entry 30 spans 4200 bytes, from 98747 to 102947, and ends exactly where entry 31
			// begins.
			base.PIFOffsets.Add(new PIFItemAttributes(30, 1,4200, 21, 200, 98747));
			// The final entry covers 16×15 = 240 bytes and ends at 103187.
			base.PIFOffsets.Add(new PIFItemAttributes(31, 16,15, 2, 120, 102947));
			// RawPIFSize is assigned as a literal and is not computed from the table, so it stays
			// at 124324 even if entries change; it is larger than the 103187 where the last entry
			// ends.
			base.RawPIFSize = 124324;
		}
        #endregion
    }
}
