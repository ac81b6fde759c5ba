/*
 * Adapts one family of panels to the generic panel model: it turns the raw tables held in
 * `US1BItems` (users, tokens, names, areas, points, point profiles, auxiliary parameters) into
 * `RPSUser`, `RPSArea`, `RPSPoint` and related objects, and writes users and automation settings
 * back into those tables. Most conversions depend on `GetAttributes`, which derives card format,
 * wireless type and table limits once and caches them. Raw tables are mostly zero-based, while
 * area and point ids handed out are one-based. `CheckDataLockAsync` reads the datalock from the
 * active connector and compares it with the stored and alternate datalocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL;
using US1BPanel.Items;
using US1BPanel.Items.Overrides;
using System.Reflection;
using System.Data.SqlClient;
using BasePanel;
using BasePanel.PanelFamilys;
using BasePanel.PanelAbstractions;
using BasePanel.Interfaces;
using System.Data;
using BasePanel.Utils;
using System.Threading.Tasks;
using AutoMapper;
using System.Text;
using DoorItem = GV4Step3Panel.Items.DoorItem;

namespace US1BPanel
{
    /// <summary>
    /// Panel model whose state lives in `Items`; every getter and setter reads or edits those
    /// tables in place rather than keeping copies.
    /// </summary>
    public class PanelUS1B : GSeriesBasePanel
    {
        /// <summary>
        /// Holds a `DBPanelTypes` value; it drives `MAX_USER_GROUP` and is set only by the `int`
        /// constructor when the value is a defined enum member.
        /// </summary>
        public int PanelType;
        public US1BItems Items { get; set; }
        /// <summary>
        /// Built from `mapperConfig` in `InitializeAutoMapper`; `GetPoint&lt;T&gt;` depends on it,
        /// so every constructor must call that method.
        /// </summary>
        private IMapper mapper;
        /// <summary>
        /// Each instance builds its own configuration. Only the `PointItem` to `RPSPointDetail` and
        /// `PointItem` to `RPSPoint` maps are declared here. Raw area and output numbers are
        /// zero-based and get 1 added, so stored `AreaNum` 0 becomes area 1.
        /// </summary>
        private MapperConfiguration mapperConfig = new MapperConfiguration(cfg => {
            cfg.CreateMap<Items.PointItem, RPSPointDetail>()
                .ForMember(dest => dest.AreaNum, act => act.MapFrom(src => src.AreaNum + 1))
                .ForMember(dest => dest.Debounce, act => act.MapFrom(src => src.DebounceCount))
                .ForMember(dest => dest.OutputIndex, act => act.MapFrom(src => src.PointOutput + 1));

            // The summary point map also shifts `AreaNum` by one; unlike the detail map it carries
            // no debounce or output index.
            cfg.CreateMap<Items.PointItem, RPSPoint>()
                .ForMember(dest => dest.AreaNum, act => act.MapFrom(src => src.AreaNum + 1))
                .ForMember(dest => dest.PointTextFirstLanguage, act => act.MapFrom(src => src.PointTextFirstLanguage));
        });

        /// <summary>
        /// Builds empty item tables without sizing them for a panel type, so `PanelType` stays at
        /// its default of 0.
        /// </summary>
        public PanelUS1B()
        {
            Items = new US1BItems();
            // The base class gets the same `US1BItems` instance, so changes made through either
            // reference are seen by both.
            base.Items = this.Items;
            InitializeAutoMapper();
        }

        /// <summary>
        /// Sizes the item arrays for the given model through `ReDimensionArrayItems`, so table
        /// counts such as users, areas and points follow the panel type.
        /// </summary>
        public PanelUS1B(int panelType)
        {
            // For a value that is not a defined `DBPanelTypes` member, neither `PanelType` nor
            // `Items` is assigned here.
            if (Enum.IsDefined(typeof(DBPanelTypes), panelType))
            {
                PanelType = panelType;
                Items = new US1BItems();
                Items.ReDimensionArrayItems(panelType);
            }

            base.Items = this.Items;
            InitializeAutoMapper();
        }
        void InitializeAutoMapper()
        {
            mapper = new Mapper(mapperConfig);
        }

        /// <summary>
        /// Result is cached in `attributes` on the first call and returned unchanged afterwards.
        /// Later edits to the tables, such as a new door card format, do not change `CardDataType`
        /// or the limits seen by `GetUser` and `SetUser`.
        /// </summary>
        public override PanelAttributes GetAttributes()
        {
            if (attributes != null)
                return attributes;

            PanelAttributes panelAttributes = new PanelAttributes();
            panelAttributes.WirelessType = (PanelAttributes.WirelessTypes)Items.Panel.WirelessModuleType;

            if (Items != null)
            {
                // A missing user or token table counts as zero entries.
                int userCount = 0;
                if (Items.UserClass != null)
                    userCount = Items.UserClass.Count();
                int tokenCount = 0;
                if (Items.TokenTable != null)
                    tokenCount = Items.TokenTable.Count();

                // Users are limited by whichever of the two tables is shorter, unless there are no
                // tokens at all. Example: 100 user classes and 50 tokens give 50, so `MaxUsers` is
                // 49.
                if ((tokenCount != 0) && (tokenCount < userCount))
                    userCount = tokenCount;

                panelAttributes.PasscodeLength = Items.AuxParameters.PasscodeLengthSIA;

                // NUL padding characters are dropped before the ASCII conversion, so a fixed-size
                // passcode buffer becomes a string of just its used characters.
                byte[] passcode = Items.Panel.RpsPasscode
                    .Where(x => x > '\x0000')
                    .Select(x => (byte)x).ToArray();

                panelAttributes.Passcode = System.Text.Encoding.ASCII.GetString(passcode);

                // Only door 0's card format decides how every user's token bytes are read and
                // written. Disabled maps to `None`, the 37-bit format maps to `Fidelity`, and
                // every other format is treated as Wiegand.
                DoorItem.CardTypeEnum cardtype = Items.Door[0].CardFormat;
                switch (cardtype)
                {
                    case DoorItem.CardTypeEnum.Disabled:
                        panelAttributes.CardDataType = PanelAttributes.CardDataTypes.None;
                        break;
                    case DoorItem.CardTypeEnum.Fidelity37Bit:
                        panelAttributes.CardDataType = PanelAttributes.CardDataTypes.Fidelity;
                        break;
                    default:
                        panelAttributes.CardDataType = PanelAttributes.CardDataTypes.Wiegand;
                        break;
                }

                // Area names keep the zero-based table order; `AreaNames[0]` is the name of area
                // 1.
                int areaCount = Items.Area.Count();
                panelAttributes.AreaNames = new string[areaCount];

                for (int i = 0; i < areaCount; i++)
                {
                    panelAttributes.AreaNames[i] = Items.Area[i].AreaNameTextFirstLanguage;
                }

                panelAttributes.MaxUsers = userCount - 1; //user0 = RPS Access Denied
                panelAttributes.MaxArea = areaCount;

                panelAttributes.MaxPoint = Items.Point.Count();
                panelAttributes.MaxPointProfile = Items.PointIndexCode.Count() - 1; //first is reserved 
            }

            // Stored in the base-class field so later calls, and `GetUser` and `SetUser`, skip the
            // rebuild.
            attributes = panelAttributes;
            return panelAttributes;
        }

        /// <summary>
        /// Builds a user from the entries at the same zero-based `index` in the class, name, token
        /// and RFID tables. Token bytes are decoded according to the cached card type. Any index at
        /// or past the shortest of the first three tables throws.
        /// </summary>
        public override RPSUser GetUser(int index)
        {
            RPSUser oneUser = new RPSUser();
            PanelAttributes attributes = GetAttributes();

            if (index < Items.UserClass.Count() && index < Items.UserNames.Count() && index < Items.TokenTable.Count())
            {
                oneUser.Passcode = Items.UserClass[index].Passcode;
                oneUser.UserGroup = Items.UserClass[index].UserGroup;
                oneUser.AreaLevels = Items.UserClass[index].AreaLevels;
                oneUser.Language = (int)Items.UserClass[index].UserLanguage;
                oneUser.UserNameFirstLanguage = Items.UserNames[index].UserTextFirstLanguage;

                // With no card reader, byte 0 is the site and bytes 1 and 2 form a 16-bit
                // big-endian access code. Example: bytes 10, 0x01, 0x02 give site 10, access 258.
                if (attributes.CardDataType == PanelAttributes.CardDataTypes.None)
                {
                    oneUser.SiteCode = Items.TokenTable[index].UserToken[0];
                    oneUser.AccessCode = (Items.TokenTable[index].UserToken[1] << 8) | Items.TokenTable[index].UserToken[2];
                }
                else if (attributes.CardDataType == PanelAttributes.CardDataTypes.Fidelity)
                {
                    // 37-bit layout: the site is 16 bits taken from the low 3 bits of byte 0, all
                    // of byte 1 and the top 5 bits of byte 2. The access code is 19 bits taken
                    // from the low 3 bits of byte 2 and bytes 3 and 4. Example:
                    // 0x01,0x23,0x45,0x67,0x89 gives site 8192+1120+8 = 9320 and access
                    // 327680+26368+137 = 354185.
                    int sitehigh = (Items.TokenTable[index].UserToken[0] & 0x07) << 13;
                    int sitemed = Items.TokenTable[index].UserToken[1] << 5;
                    int sitelow = (Items.TokenTable[index].UserToken[2] >> 3) & 0x1F;
                    long accesshigh = (Items.TokenTable[index].UserToken[2] & 0x07) << 16;
                    long accessmed = (long)Items.TokenTable[index].UserToken[3] << 8;
                    long accesslow = Items.TokenTable[index].UserToken[4];
                    oneUser.SiteCode = sitehigh | sitemed | sitelow;
                    oneUser.AccessCode = accesshigh | accessmed | accesslow;
                }
                else
                {
                    // Wiegand layout: byte 0 is the site and bytes 1 to 4 form a 32-bit big-endian
                    // access code. The `uint` cast keeps a high byte of 0x80 or more from turning
                    // negative.
                    oneUser.SiteCode = Items.TokenTable[index].UserToken[0];
                    oneUser.AccessCode = (uint)((Items.TokenTable[index].UserToken[1] << 24) |
                                         (Items.TokenTable[index].UserToken[2] << 16) |
                                         (Items.TokenTable[index].UserToken[3] << 8) |
                                         Items.TokenTable[index].UserToken[4]);
                }

                if (oneUser.AccessCode == 0xFFFFFFFF) // 255,255,255,255,255 converted to 4,294,967,295 need to revert back to 65535.
                    oneUser.AccessCode = 0xFFFF;

                // With keyfob wireless, a checksum character is appended to the stored number.
                // Non-zero values are also passed to `PrePendWithZeros` with width 9. `SetUser`
                // removes the last character again before parsing.
                if (attributes.WirelessType == PanelAttributes.WirelessTypes.Keyfob)
                {
                    CheckSumCalculator csc = new CheckSumCalculator();
                    string wirelessrfid = csc.AddCheckSumToString(Items.UserRfid[index].RfidUser.ToString());
                    if (Items.UserRfid[index].RfidUser == 0)
                        oneUser.KeyFob = wirelessrfid;
                    else
                        oneUser.KeyFob = Tools.PrePendWithZeros((wirelessrfid), 9);
                }
                else
                    oneUser.KeyFob = Items.UserRfid[index].RfidUser.ToString();

                // Every user carries the panel-wide first and second languages from the auxiliary
                // parameters.
                oneUser.FirstLanguage = Items.AuxParameters.FirstPanelLanguage.ToString();
                oneUser.SecondLanguage = Items.AuxParameters.SecondPanelLanguage.ToString();

                oneUser.Index = index;
            }
            else
            {
                throw new Exception("Can't find User, index over range.");
            }

            return oneUser;
        }
        /// <summary>
        /// Writes `oneUser` into the tables at the same zero-based `index` that `GetUser` reads,
        /// encoding tokens with the inverse of its bit layout. It returns false without changing
        /// anything when `index` is past any of the three checked tables.
        /// </summary>
        public override bool SetUser(int index, RPSUser oneUser)
        {
            bool result = false;

            PanelAttributes attributes = GetAttributes();

            if (index < Items.UserClass.Count() && index < Items.UserNames.Count() && index < Items.TokenTable.Count())
            {
                Items.UserClass[index].Passcode = oneUser.Passcode;
                Items.UserClass[index].UserGroup = oneUser.UserGroup;

                // `Array.Resize` cuts extra area levels or pads missing ones with zeros to the
                // table's length. Example: 32 supplied levels for an 8-area table keeps the first
                // 8. A new array is made only when the lengths differ.
                int[] area_levels = oneUser.AreaLevels;
                if (Items.UserClass[index].AreaLevels.Length != area_levels.Length)
                {
                    Array.Resize(ref area_levels, Items.UserClass[index].AreaLevels.Length);
                }
                Items.UserClass[index].AreaLevels = area_levels;

                Items.UserClass[index].UserLanguage = (US1BPanel.Items._UserClassItem.LanguageEnum)oneUser.Language;

                Items.UserNames[index].UserTextFirstLanguage = oneUser.UserNameFirstLanguage;

                // A site code of 255 writes all five bytes as 255. `GetUser` reads that back as
                // site 255 and, after the 0xFFFFFFFF rule, access 0xFFFF, so the pair round-trips.
                if (attributes.CardDataType == PanelAttributes.CardDataTypes.None)
                {
                    if (oneUser.SiteCode == 255)
                    {
                        //RFID Card 255 255 255 255 255
                        Items.TokenTable[index].UserToken[0] = 255;
                        Items.TokenTable[index].UserToken[1] = 255;
                        Items.TokenTable[index].UserToken[2] = 255;
                        Items.TokenTable[index].UserToken[3] = 255;
                        Items.TokenTable[index].UserToken[4] = 255;
                    }
                    else
                    { 
                        // Only the low byte of the site and the low 16 bits of the access code are
                        // kept; bytes 3 and 4 are cleared.
                        Items.TokenTable[index].UserToken[0] = (byte)oneUser.SiteCode;
                        Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                        Items.TokenTable[index].UserToken[2] = (byte)(oneUser.AccessCode & 0xFF);
                        Items.TokenTable[index].UserToken[3] = 0;
                        Items.TokenTable[index].UserToken[4] = 0;
                    }
                }
                else if (attributes.CardDataType == PanelAttributes.CardDataTypes.Fidelity)
                {
                    // Site 65535 writes 255 into bytes 0 and 1, which `GetUser` decodes back to
                    // 65535 once byte 2's top 5 bits are also set.
                    byte third = 0;
                    // site
                    if (oneUser.SiteCode == 65535)
                    {
                        Items.TokenTable[index].UserToken[0] = 255;
                        Items.TokenTable[index].UserToken[1] = 255;
                    }
                    else
                    {
                        // Inverse of the `GetUser` layout: site bits 13 to 15 go to byte 0 and
                        // bits 5 to 12 go to byte 1. Example: site 9320 (0x2468) gives 1 and 0x23.
                        Items.TokenTable[index].UserToken[0] = (byte)((oneUser.SiteCode & 0xE000) >> 13);
                        Items.TokenTable[index].UserToken[1] = (byte)((oneUser.SiteCode & 0x1FE0) >> 5);
                    }
                    
                    // Byte 2 is shared: access bits 16 to 18 go in its low 3 bits and site bits 0
                    // to 4 in its top 5 bits. Example: access 354185 and site 9320 give 5 | 0x40 =
                    // 0x45.
                    third = (byte)((oneUser.AccessCode & 0x70000) >> 16);
                    third |= (byte)((oneUser.SiteCode & 0x1F) << 3);

                    Items.TokenTable[index].UserToken[2] = third;

                    // card
                    Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                    Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                }
                else
                {
                    // Wiegand: byte 0 keeps the low byte of the site and bytes 1 to 4 hold the
                    // access code big-endian.
                    Items.TokenTable[index].UserToken[0] = (byte)oneUser.SiteCode;
                    Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF000000) >> 24);
                    Items.TokenTable[index].UserToken[2] = (byte)((oneUser.AccessCode & 0xFF0000) >> 16);
                    Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                    Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                }

                // Without keyfob wireless the text is parsed as given. With it, the last
                // character, the checksum that `GetUser` appends, is removed first. Example:
                // "00012345x" becomes "00012345" and parses to 12345.
                string keyfob = oneUser.KeyFob;
                
                // strip RFID checksum if this panel has 433 wireless
                if (attributes.WirelessType == PanelAttributes.WirelessTypes.Keyfob)
                {
                    if (!String.IsNullOrWhiteSpace(oneUser.KeyFob) && oneUser.KeyFob.Length > 1)
                    {
                        int fullLen = oneUser.KeyFob.Length;
                        keyfob = oneUser.KeyFob.Substring(0, fullLen - 1);
                    }
                }
                else
                    keyfob = oneUser.KeyFob;

                // `int.TryParse` yields 0 for null, empty or non-numeric text, so such a keyfob
                // clears the stored RFID.
                int rfid = 0;
                int.TryParse(keyfob, out rfid);
                Items.UserRfid[index].RfidUser = rfid;

                result = true;
            }

            return result;
        }
        /// <summary>
        /// Follows the size of the area table, which `ReDimensionArrayItems` sets for the panel
        /// type.
        /// </summary>
        public override int AREA_COUNT
        {
            get
            {
                return Items.Area.Count();
            }
        }
        /// <summary>
        /// Matches the highest entry built by `GetAllAuthorityLevels`, whose levels run 0 to 15.
        /// </summary>
        public override int AREA_LEVEL_COUNT
        {
            get
            {
                return 15;
            }
        }
        /// <summary>
        /// Group limits per model. Any type not listed, including the 0 left by the parameterless
        /// constructor, gets 8.
        /// </summary>
        public override int MAX_USER_GROUP
        {
            get
            {
                switch ((DBPanelTypes)PanelType)
                {
                    case DBPanelTypes.US1B_4512:
                    case DBPanelTypes.US1B_3512:
                        return 2;
                    case DBPanelTypes.US1B_5512:
                        return 4;
                    case DBPanelTypes.US1B_D9412GV4:
                    case DBPanelTypes.US1B_D7412GV4:
                        return 8;
                    default:
                        return 8;
                }
            }
        }
        /// <summary>
        /// Index 0 is included. The loop stops at the shortest of the three tables `GetUser`
        /// checks, so its range check never throws here.
        /// </summary>
        public override List<RPSUser> GetAllUsers()
        {
            List<RPSUser> userMasterList = new List<RPSUser>();

            for (int i = 0; i < Items.UserNames.Count() && i < Items.UserClass.Count() && i < Items.TokenTable.Count(); i++)
            {
                userMasterList.Add(GetUser(i));
            }

            return userMasterList;
        }

        /// <summary>
        /// `id` is one-based and is mapped to `Items.Area[id - 1]`. Ids from 1 to the area count
        /// are accepted; anything else throws.
        /// </summary>
        public override T GetArea<T>(int id)
        {
            var panelArea = new T();

            if (id <= Items.Area.Count() && id > 0)
            {
                AreaItem oneArea = Items.Area[id - 1];
                panelArea.AreaNum = id;
                panelArea.AreaNameText = oneArea.AreaNameTextFirstLanguage;
                // The stored exit delay is scaled by 5, so a stored 6 is reported as 30.
                panelArea.ExitDelay = oneArea.ExitDelay * 5;
                panelArea.ForceArmBypassMax = oneArea.ForceBypassArmMax;

                // Only the detail type carries the on flag; other `T` types get the common fields
                // alone.
                if (panelArea is RPSAreaDetail)
                    (panelArea as RPSAreaDetail).AreaOn = oneArea.AreaOn;
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }

            return panelArea;
        }

        /// <summary>
        /// Ids run from 1 to the area count inclusive, so every area is returned once in table
        /// order.
        /// </summary>
        public override List<T> GetAllAreas<T>()
        {
            List<T> rAreaList = new List<T>();

            for (int i = 1; i <= Items.Area.Count(); i++)
            {
                rAreaList.Add(GetArea<T>(i));
            }

            return rAreaList;
        }

        public override RPSArea GetArea(int id)
        {
            return GetArea<RPSArea>(id);
        }

        #region GetAllArea
        public override List<RPSArea> GetAllAreas()
        {
            return GetAllAreas<RPSArea>();
        }
        #endregion

        /// <summary>
        /// Collects each distinct non-zero group number in the order it first appears among user
        /// classes. The dictionary is used only as a seen-set, and group names are left empty.
        /// </summary>
        public override List<RPSUserGroup> GetAllUserGroups()
        {
            List<RPSUserGroup> userGroupsList = new List<RPSUserGroup>();
            Dictionary<int, string> UserGroupToString = new Dictionary<int, string>();

            foreach (UserClassItem oneUser in Items.UserClass)
            {
                if (!UserGroupToString.ContainsKey(oneUser.UserGroup) &&
                    oneUser.UserGroup != 0)
                {
                    UserGroupToString.Add(oneUser.UserGroup, "");
                    userGroupsList.Add(new RPSUserGroup() { UserGroupNum = oneUser.UserGroup, UserGroupName = "" });
                }
            }

            return userGroupsList;
        }

        /// <summary>
        /// Returns 16 fixed levels: 0 means no authority, 1 to 14 are generic, and 15 is the
        /// installer level.
        /// </summary>
        public override List<RPSAuthorityLevel> GetAllAuthorityLevels()
        {
            List<RPSAuthorityLevel> rAreaLevelList = new List<RPSAuthorityLevel>();

            RPSAuthorityLevel rAuth = new RPSAuthorityLevel() { LevelNum = 0, LevelNameFirstLanguage = "No Authority" };
            rAreaLevelList.Add(rAuth);
            for (int i = 1; i < 15; i++)
            {
                rAuth = new RPSAuthorityLevel() { LevelNum = i, LevelNameFirstLanguage = "Level " + i.ToString() };
                rAreaLevelList.Add(rAuth);
            }

            rAuth = new RPSAuthorityLevel() { LevelNum = 15, LevelNameFirstLanguage = "Level 15 (Installer)" };
            rAreaLevelList.Add(rAuth);

            return rAreaLevelList;
        }

        public override RPSLanguage GetLanguageSetting()
        {
            RPSLanguage rLanguage = new RPSLanguage();
            rLanguage.FirstLanguage = Items.AuxParameters.FirstPanelLanguage.ToString();
            rLanguage.SecondLanguage = Items.AuxParameters.SecondPanelLanguage.ToString();
            return rLanguage;
        }

        /// <summary>
        /// Lists every name in `PanelLanguageEnum`, whether or not the panel is currently set to
        /// it.
        /// </summary>
        public override RPSSupportedLang GetSupportedLanguages()
        {
            RPSSupportedLang result = new RPSSupportedLang();
            result.Languages = Enum.GetNames(typeof(AuxParametersItem.PanelLanguageEnum)).ToList();
            return result;
        }

        /// <summary>
        /// `id` is one-based, like areas. The item is copied through the configured AutoMapper
        /// maps, so `T` needs one of them. `PointNum` is set afterwards because the source item has
        /// no one-based number.
        /// </summary>
        public override T GetPoint<T>(int id)
        {
            T rPoint;
            if (id <= Items.Point.Count() && id > 0)
            {
                PointItem onePoint = Items.Point[id - 1];
                rPoint = mapper.Map<T>(onePoint);
                rPoint.PointNum = id;
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }

            return rPoint;
        }

        /// <summary>
        /// Ids 1 to the point count inclusive, so the list matches `Items.Point` order.
        /// </summary>
        public override List<T> GetAllPoints<T>()
        {
            List<T> rPointList = new List<T>();

            for (int i = 1; i <= Items.Point.Count(); i++)
            {
                rPointList.Add(GetPoint<T>(i));
            }

            return rPointList;
        }

        /// <summary>
        /// Profiles index the table directly with no `- 1`, because entry 0 is reserved. Valid ids
        /// are 1 to Count-1; id 0 or Count throws.
        /// </summary>
        public override RPSPointProfile GetPointProfile(int id)
        {
            RPSPointProfile rProfile = new RPSPointProfile();

            if (id < Items.PointIndexCode.Count() && id > 0)
            {
                PointIndexCodeItem profile = Items.PointIndexCode[id];
                rProfile.ProfileIndex = id;
                rProfile.Bypassable = profile.BypassablePoint;
                rProfile.BypassReportAtClose = profile.BypassReportAtClose;
                rProfile.BypassReportAtOccurrence = profile.BypassReportAtOccurrence;
                // The entry delay is scaled by 5, like the area exit delay. The circuit style is a
                // fixed text and is not read from the profile.
                rProfile.EntryDelay = profile.OptionEntryDelay * 5;
                rProfile.ArmedShortResponse = profile.ArmedShortResponse;
                rProfile.ArmedOpenResponse = profile.ArmedOpenResponse;
                rProfile.ArmedMissingResponse = profile.ArmedMissingResponse;
                rProfile.OutputResponseCode = profile.OutputResponseCode.ToString();
                rProfile.CircuitStyle = "SingleEOL_1K_Ohm";
                rProfile.PointType = profile.PointType.ToString();
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }

            return rProfile;
        }

        /// <summary>
        /// Starts at 1 to skip the reserved entry 0, giving `PointIndexCode.Count() - 1` profiles,
        /// which matches `MaxPointProfile`.
        /// </summary>
        public override List<RPSPointProfile> GetAllPointProfiles()
        {
            List<RPSPointProfile> rPointList = new List<RPSPointProfile>();
            int i = 0;
            for (i = 1; i < Items.PointIndexCode.Count(); i++)
            {
                rPointList.Add(GetPointProfile(i));
            }

            return rPointList;
        }

        /// <summary>
        /// Returns the datalock held in the loaded tables, which `CheckDataLockAsync` can replace.
        /// </summary>
        public override string GetDataLock()
        {
            return Items.Datalock.DataLockCode;
        }

        /// <summary>
        /// Only `ValidRequireType.None` runs the datalock check; any other requirement returns
        /// false without contacting the panel.
        /// </summary>
        public async override Task<bool> ValidConnectionAsync(PanelConnectionEventArgs e)
        {
            bool result = false;

            switch (e.Require)
            {
                case ValidRequireType.None:
                    result = await CheckDataLockAsync();
                    break;
            }

            return result;
        }

        /// <summary>
        /// A stored value with no matching case leaves `AutomationDevice` at its default. The
        /// passcode is copied in every case.
        /// </summary>
        public override PanelAutomation GetAutomationDeviceInfo()
        {
            PanelAutomation autoSettings = new PanelAutomation();
            int inputAutomationDevice = (int)Items.AuxParameters.AutomationDevice;

            switch (inputAutomationDevice)
            {
                case (int)AuxParametersItem.AutomationDeviceEnum.Noautomationdefault:
                    autoSettings.AutomationDevice = AutomationDevice.Not_Installed;
                    break;

                case (int)AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithoutTLS:
                    autoSettings.AutomationDevice = AutomationDevice.ModeOne_w_o_TLS;
                    break;

                case (int)AuxParametersItem.AutomationDeviceEnum.Mode1usingB420moduleatsdi2address1:
                    autoSettings.AutomationDevice = AutomationDevice.ModeOne_with_3G_TLS;
                    break;

                case (int)AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithTLS:
                    autoSettings.AutomationDevice = AutomationDevice.ModeOne_with_XDGP_TLS;
                    break;

                case (int)AuxParametersItem.AutomationDeviceEnum.Mode2:
                    autoSettings.AutomationDevice = AutomationDevice.ModeTwo;
                    break;
            }

            autoSettings.Passcode = Items.Panel.AutomationPasscode;

            return autoSettings;
        }

        /// <summary>
        /// Converts the device through `ValidateAutomationDevice` and throws for an unsupported one
        /// before changing anything. The passcode is stored without the length and character checks
        /// that `ValidateAutomationInfo` applies.
        /// </summary>
        public override bool SetAutomationDeviceInfo(PanelAutomation automationDevice)
        {
            AuxParametersItem.AutomationDeviceEnum auxdevice;
            if (!ValidateAutomationDevice(automationDevice.AutomationDevice, out auxdevice))
                throw new NotSupportedException("B Series panels do not support this automation device. " + automationDevice.AutomationDevice.ToString());

            Items.AuxParameters.AutomationDevice = auxdevice;

            Items.Panel.AutomationPasscode = automationDevice.Passcode;

            return true;
        }

        /// <summary>
        /// Checks the device and then the passcode. It either returns true or throws:
        /// `NotSupportedException` for the device, `InvalidOperationException` for the passcode.
        /// </summary>
        public override bool ValidateAutomationInfo(PanelAutomation automationDevice)
        {
            AuxParametersItem.AutomationDeviceEnum auxdevice;
            if (!ValidateAutomationDevice(automationDevice.AutomationDevice, out auxdevice))
                throw new NotSupportedException("B Series panels do not support this automation device. " + automationDevice.AutomationDevice.ToString());

            ValidateAutomationPasscode(automationDevice.Passcode);

            return true;
        }

        /// <summary>
        /// The passcode must be 6 to 24 characters. The regex then allows only printable ASCII from
        /// '!' to '~', so spaces and non-ASCII characters are rejected.
        /// </summary>
        bool ValidateAutomationPasscode(string passcode)
        {
            if (passcode.Length < 6 || passcode.Length > 24)
                throw new InvalidOperationException("automation passcode out of range");

            System.Text.RegularExpressions.Regex digitRegex = new System.Text.RegularExpressions.Regex(@"^[!-~]{6,24}$");
            if (!digitRegex.IsMatch(passcode))
            {
                // there are invalid characters
                throw new InvalidOperationException("automation passcode has invalid characters");
            }

            return true;
        }

        /// <summary>
        /// Inverse of the switch in `GetAutomationDeviceInfo`. The default branch assigns the out
        /// value only because C# requires it, then reports failure.
        /// </summary>
        bool ValidateAutomationDevice(AutomationDevice deviceType, out AuxParametersItem.AutomationDeviceEnum auxDevice)
        {
            switch (deviceType)
            {
                case AutomationDevice.Not_Installed:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Noautomationdefault;
                    break;
                case AutomationDevice.ModeOne_w_o_TLS:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithoutTLS;
                    break;
                case AutomationDevice.ModeOne_with_3G_TLS:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingB420moduleatsdi2address1;
                    break;
                case AutomationDevice.ModeTwo:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode2;
                    break;
                case AutomationDevice.ModeOne_with_XDGP_TLS:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithTLS;
                    break;
                default:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Noautomationdefault;
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the datalock from the active connector and checks it against the stored datalock
        /// for this `PanelGUID`.
        /// </summary>
        protected async Task<bool> CheckDataLockAsync()
        {
            bool result = false;

            // get datalock from panel
            Items.Overrides.DatalockItem _datalock = new Items.Overrides.DatalockItem();
            _datalock.DataLockCode = await GetDataLockFromPanelAsync(m_Connectors[m_connectorIndex]);

            result = await PanelDatalock.CheckDatalockAsync(PanelGUID, _datalock.DataLockCode);

            // if datalock not found, fall back and test against alt datalock keys
            if (!result && PanelDatalock.CheckAlternateDatalock(_datalock.DataLockCode))
            {
                // current panels datalock matches the alt datalock
                // get the master datalock and update the database
                string memdatalock = await PanelDatalock.GetDataLock(PanelGUID);
                // When the panel holds an alternate datalock, the master datalock replaces it in
                // the tables and is flagged as changed. The check still counts as passed.
                Items.Datalock.DataLockCode = memdatalock;
                Items.Datalock.ChangedDataLockCode = true;
                result = true;
            }

            return result;
        }
    }
}
