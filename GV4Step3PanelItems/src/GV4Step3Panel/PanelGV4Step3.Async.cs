/*
 * Translates between a GV4 Step 3 panel's in-memory data tables (`Items`) and the RPS database
 * objects used for users, areas, points, point profiles, user groups, authority levels, languages
 * and automation settings. Both constructors create `Items`, give the same instance to the base
 * class, and build an AutoMapper instance that `GetPoint` relies on. Most read paths convert
 * zero-based table positions into one-based IDs and scale some stored delays by five. User token
 * bytes are packed into and unpacked from access codes according to the card format that
 * `GetAttributes` derives and caches. Datalock reading talks to the panel through the current
 * connector and then checks the result against the stored datalock for this panel's GUID.
 */
using AutoMapper;
using BasePanel.Commands;
using BasePanel.Commands.RPS;
using BasePanel.Connectors;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.PanelFamilys;
using BasePanel.Utils;
using GV4Step3Panel.Items;
using GV4Step3Panel.Items.Overrides;
using RPSDatabase.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GV4Step3Panel
{
    /// <summary>
    /// GV4 Step3 Panel Class
    /// </summary>
    public class PanelGV4Step3 : GV4Step3BasePanel
    {
        /// <summary>
        /// Built from `mapperConfig` by `InitializeAutoMapper`; `GetPoint` needs it, so every
        /// constructor must call that method.
        /// </summary>
        private IMapper mapper;
        /// <summary>
        /// This typed property hides the base class's `Items`; the constructors assign both so that
        /// base code and this class work on the same tables.
        /// </summary>
        public GV4Step3Items Items
        {
            get;
            set;
        }

        /// <summary>
        /// Mapper Configuration for GV4 Step3
        /// </summary>
        private MapperConfiguration mapperConfig = new MapperConfiguration(cfg =>
        {
            // Fields named in `ForMember` are converted explicitly; all others are left to
            // AutoMapper's same-name matching. `AreaNum` and `RelayCode` are stored zero-based and
            // exposed one-based, so a stored area 0 becomes `AreaNum` 1.
            cfg.CreateMap<PointItem, RPSPointDetail>()
                .ForMember(dest => dest.AreaNum, act => act.MapFrom(src => src.AreaNum + 1))
                .ForMember(dest => dest.Debounce, act => act.MapFrom(src => src.DebounceCode))
                .ForMember(dest => dest.OutputIndex, act => act.MapFrom(src => src.RelayCode + 1))
                .ForMember(dest => dest.PointTextFirstLanguage, act => act.MapFrom(src => src.CompressedPointText));

            // The plain `RPSPoint` map repeats the area shift and text source but leaves out the
            // debounce and output fields.
            cfg.CreateMap<PointItem, RPSPoint>()
                .ForMember(dest => dest.AreaNum, act => act.MapFrom(src => src.AreaNum + 1))
                .ForMember(dest => dest.PointTextFirstLanguage, act => act.MapFrom(src => src.CompressedPointText));
        });

        /// <summary>
        /// GV4Step3 Panel base class constructor
        /// </summary>
        public PanelGV4Step3()
        {
            // The parameterless path builds the item tables without `ReDimensionArrayItems`, so
            // table sizes are whatever `GV4Step3Items` creates by default.
            this.Items = new GV4Step3Items();
            // Shares the same instance with the base class; replacing `this.Items` later without
            // updating `base.Items` would leave the two out of step.
            base.Items = this.Items;
            InitializeAutoMapper();
        }

        public PanelGV4Step3(int panelType) : base(panelType)
        {
            // Items are only created for panel types defined in `DBPanelTypes`. For any other
            // value `this.Items` stays null and null is passed to the base.
            if (Enum.IsDefined(typeof(DBPanelTypes), panelType))
            {
                this.Items = new GV4Step3Panel.Items.GV4Step3Items();
                // Resizes the item tables to the sizes this panel type uses; this must run before
                // the tables are read for counts.
                this.Items.ReDimensionArrayItems(panelType);
            }
            base.Items = this.Items;

            InitializeAutoMapper();
        }

        /// <summary>
        /// Initialize Auto-mapper
        /// </summary>
        private void InitializeAutoMapper()
        {
            // Each instance builds its own mapper from its own configuration, because
            // `mapperConfig` is an instance field.
            this.mapper = new Mapper(mapperConfig);
        }

        #region [- User Codes -]
        /// <summary>
        /// Get User Code by Index of User Item
        /// </summary>
        /// <param name="index">Index Of User</param>
        /// <returns>User</returns>
        public override RPSUser GetUser(int index)
        {
            RPSUser retUser = new RPSUser();
            // The card data type from the attributes decides which token layout is decoded below.
            var attr = GetAttributes();
            // The index must be within all three tables, so the usable user count is the shortest
            // of them. Negative indexes are not caught here.
            if (index < this.Items.UserClass.Count() && index < this.Items.UserNames.Count() && index < this.Items.TokenTable.Count())
            {
                retUser.Passcode = this.Items.UserClass[index].Passcode;
                retUser.UserGroup = this.Items.UserClass[index].UserGroup;
                retUser.AreaLevels = this.Items.UserClass[index].AreaLevels;
                retUser.UserNameFirstLanguage = this.Items.UserNames[index].UserText.Trim();

                // Wiegand 26 layout: byte 0 is the site code and bytes 1–2 hold a big-endian
                // 16-bit access code, so a token {12, 0x01, 0x2C} gives site 12 and access code
                // 300.
                if (attr.CardDataType == PanelAttributes.CardDataTypes.Wiegand_26_Standard)
                {
                    retUser.SiteCode = this.Items.TokenTable[index].UserToken[0];
                    retUser.AccessCode = this.Items.TokenTable[index].UserToken[1] << 8 | this.Items.TokenTable[index].UserToken[2];
                }
                else
                {
                    retUser.SiteCode = 0;
                    // Other formats read bytes 0–4 as one big-endian 40-bit access code with no
                    // site code; the casts to long keep the 32-bit shift from overflowing. For
                    // example, {0,0,0,0x01,0x2C} gives 300.
                    long encodeOne = (long)this.Items.TokenTable[index].UserToken[0] << 32;
                    long encodeTwo = (long)this.Items.TokenTable[index].UserToken[1] << 24;
                    long encodeThree = (long)this.Items.TokenTable[index].UserToken[2] << 16;
                    long encodeFour = (long)this.Items.TokenTable[index].UserToken[3] << 8;
                    long encodeFive = this.Items.TokenTable[index].UserToken[4];

                    retUser.AccessCode = encodeOne | encodeTwo | encodeThree | encodeFour | encodeFive;
                }
                // An all-0xFF five-byte token decodes to 0xFFFFFFFFFF and is reported as 65535. In
                // the Wiegand 26 branch, all-0xFF bytes already decode to 0xFFFF, which is also
                // 65535.
                if (retUser.AccessCode == 0xffffffff || retUser.AccessCode == 0xffffffffff)
                {
                    retUser.AccessCode = 65535;
                }

                // The key fob number is returned as the decimal text of the stored RFID value;
                // `SetUser` parses it back.
                retUser.KeyFob = this.Items.UserRfid[index].RfidUser.ToString();
                retUser.Index = index;
            }
            else
            {
                throw new Exception("Can't find User, index over range.");
            }
            return retUser;
        }

        /// <summary>
        /// Set User Code by Index of User Item
        /// </summary>
        /// <param name="index">User Index</param>
        /// <param name="oneUser">Set User</param>
        /// <returns>Success flag</returns>
        public override bool SetUser(int index, RPSUser oneUser)
        {
            bool isSucceess = false;
            var attr = GetAttributes();
            // This is the same three-table bounds rule as `GetUser`. When it fails, nothing is
            // written and the method returns false instead of throwing.
            if (index < this.Items.UserClass.Count() && index < this.Items.UserNames.Count() && index < this.Items.TokenTable.Count())
            {
                //上位共通
                this.Items.UserClass[index].Passcode = oneUser.Passcode;
                this.Items.UserClass[index].UserGroup = oneUser.UserGroup;
                // Area levels are forced to the length the panel already stores. `Array.Resize`
                // truncates extra entries or pads with 0 into a new array; when the lengths
                // already match, the caller's array itself is stored.
                int[] accessLevels = oneUser.AreaLevels;

                if (Items.UserClass[index].AreaLevels.Length != accessLevels.Length)
                {
                    System.Array.Resize(ref accessLevels, Items.UserClass[index].AreaLevels.Length);
                    
                }
                Items.UserClass[index].AreaLevels = accessLevels;
                //名称
                this.Items.UserNames[index].UserText = oneUser.UserNameFirstLanguage.Trim();
                //シフトトークン
                if (attr.CardDataType == PanelAttributes.CardDataTypes.Wiegand_26_Standard)
                {
                    // A site code of 255 fills all five token bytes with 0xFF, which `GetUser`
                    // reads back as access code 65535.
                    if (oneUser.SiteCode == 255)
                    {
                        this.Items.TokenTable[index].UserToken[0] = 255;
                        this.Items.TokenTable[index].UserToken[1] = 255;
                        this.Items.TokenTable[index].UserToken[2] = 255;
                        this.Items.TokenTable[index].UserToken[3] = 255;
                        this.Items.TokenTable[index].UserToken[4] = 255;
                    }
                    else
                    {
                        // Only the low byte of the site code and the low 16 bits of the access
                        // code are kept. For example, site 12 with access 300 becomes {12, 1, 44,
                        // 0, 0}.
                        this.Items.TokenTable[index].UserToken[0] = (byte)oneUser.SiteCode;
                        this.Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xff00) >> 8);
                        this.Items.TokenTable[index].UserToken[2] = (byte)(oneUser.AccessCode & 0x00ff);
                        this.Items.TokenTable[index].UserToken[3] = (byte)0;
                        this.Items.TokenTable[index].UserToken[4] = (byte)0;
                    }
                }
                else
                {
                    // The low 40 bits of the access code are written big-endian and any higher
                    // bits are dropped. For example, 300 becomes {0,0,0,1,44}, which `GetUser`
                    // decodes back to 300.
                    this.Items.TokenTable[index].UserToken[0] = (byte)((oneUser.AccessCode & 0xff00000000) >> 32);
                    this.Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xff000000) >> 24);
                    this.Items.TokenTable[index].UserToken[2] = (byte)((oneUser.AccessCode & 0xff0000) >> 16);
                    this.Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xff00) >> 8);
                    this.Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0x00ff);
                }


                int wrkData = 0;
                // If the key fob text is not a valid Int32 (null, empty or non-numeric),
                // `TryParse` yields 0 and the RFID entry is set to 0.
                Int32.TryParse(oneUser.KeyFob, out wrkData);
                this.Items.UserRfid[index].RfidUser = wrkData;
                isSucceess = true;
            }
            return isSucceess;
        }

        /// <summary>
        /// Get GV4 Panel attributes
        /// </summary>
        /// <returns>Panel attributes of this panel</returns>
        public override PanelAttributes GetAttributes()
        {
            // After the first call, the cached attributes object is returned without reading
            // `Items` again.
            if (attributes != null)
            {
                return attributes;
            }
            PanelAttributes attr = new PanelAttributes();
            //無線タイプ
            attr.WirelessType = PanelAttributes.WirelessTypes.NotAvailable;
            if (this.Items != null)
            {
                //パネルのユーザ数を受け取る。
                int maxUser = 0;
                if (this.Items.UserClass != null)
                {
                    maxUser = this.Items.UserClass.Count();
                }
                int maxToken = 0;
                if (this.Items.TokenTable != null)
                {
                    maxToken = this.Items.TokenTable.Count();
                }
                // The user limit is the smaller of the user and token table sizes, but an empty
                // token table is ignored. For example, 100 users with 50 tokens gives 50, and 100
                // users with 0 tokens gives 100.
                if ((maxToken != 0) && (maxToken < maxUser))
                {
                    maxUser = maxToken;
                }
                attr.PasscodeLength = (int)this.Items.AuxParameters.PasscodeLengthSIA;
                // Every stored value above zero becomes one decimal digit string, and zeros are
                // skipped wherever they appear. For example, {1,2,0,3} gives "123".
                var passcodeBytes = this.Items.Panel.ReservedOldRPSPasscode.Where(x => x > 0).Select(x => (byte)x).ToArray();
                attr.Passcode = String.Join("", passcodeBytes.Select((byte b) => b.ToString()));
                // Only the first door's card format is checked: 0 means Wiegand 26 and any other
                // value means the 56-bit format. `GetUser` and `SetUser` both depend on this
                // choice.
                if ((byte)this.Items.Door[0].CardFormat == 0)
                {
                    attr.CardDataType = PanelAttributes.CardDataTypes.Wiegand_26_Standard;
                }
                else
                {
                    attr.CardDataType = PanelAttributes.CardDataTypes.Wiegand_56_Continental_56BIT;
                }
                int maxArea = this.Items.Area.Count();
                attr.AreaNames = new string[maxArea];
                for (int i = 0; i < maxArea; i++)
                {
                    // Area names come from the description table by the same position, so that
                    // table must have at least as many entries as `Area`.
                    attr.AreaNames[i] = this.Items.DescriptionOnly[i].AreaDescription;

                }
                // These limits are the table size minus one, consistent with `GetAllPointProfiles`
                // skipping entry 0. For example, 50 usable users gives `MaxUsers` 49.
                attr.MaxUsers = maxUser - 1;
                attr.MaxArea = maxArea;
                attr.MaxPoint = this.Items.Point.Count();
                attr.MaxPointProfile = this.Items.PointIndexCode.Count() - 1;
            }
            attributes = attr;
            return attr;
        }

        /// <summary>
        /// パネルからの応答でRPSCommand向け通信を処理するため
        /// GV3UDPコネクタで通信を行います。
        /// </summary>
        /// <param name="type">Connection Type</param>
        /// <returns>Panel Connector</returns>
        public override BasePanelConnector CreateConnector(ConnectorType type)
        {
            // The requested connection type is not used; a `Gv3UDPConnector` is always returned.
            return new Gv3UDPConnector();
        }

        /// <summary>
        /// Get Area Counts
        /// </summary>
        public override int AREA_COUNT => this.Items.Area.Count();

        /// <summary>
        /// Get Area Level Counts
        /// </summary>
        public override int AREA_LEVEL_COUNT => 15;

        /// <summary>
        /// Get User Group Counts
        /// </summary>
        public override int MAX_USER_GROUP => 8;

        /// <summary>
        /// Get All User Code
        /// </summary>
        /// <returns>All users</returns>
        public override List<RPSUser> GetAllUsers()
        {
            List<RPSUser> userList = new List<RPSUser>();

            // The loop stops at the shortest of the three tables, which matches the bounds check
            // in `GetUser`, so that call never throws for range here.
            for (int i = 0; i < this.Items.UserNames.Count() && i < this.Items.UserClass.Count() && i < this.Items.TokenTable.Count(); i++)
            {
                userList.Add(this.GetUser(i));
            }

            return userList;
        }

        /// <summary>
        /// Get One Area By ID
        /// </summary>
        /// <typeparam name="T">RPSArea Type</typeparam>
        /// <param name="id">Area Id</param>
        /// <returns>Area information</returns>
        public override T GetArea<T>(int id)
        {
            T returnItem = new T();
            // Area IDs are one-based (1 to Area count) and map to position id-1 in the area and
            // description tables.
            if ((id <= this.Items.Area.Count()) && (id > 0))
            {
                var point = this.Items.Area[id - 1];
                returnItem.AreaNum = id;
                returnItem.AreaNameText = this.Items.DescriptionOnly[id - 1].AreaDescription;
                // Stored exit delay is multiplied by five, so a stored 6 is returned as 30.
                returnItem.ExitDelay = point.ExitDelay * 5;
                returnItem.ForceArmBypassMax = point.ForceBypassArmMax;
                // `AreaOn` is only filled when the caller asked for the detail type.
                if (returnItem is RPSAreaDetail)
                {
                    (returnItem as RPSAreaDetail).AreaOn = point.AreaOn;
                }
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return returnItem;
        }

        /// <summary>
        /// Get All Area Information
        /// </summary>
        /// <typeparam name="T">DB Area Object</typeparam>
        /// <returns>All Area List</returns>
        public override List<T> GetAllAreas<T>()
        {
            List<T> returnList = new List<T>();

            // Walks IDs from 1 to the area count, so every call to `GetArea` is in range.
            for (int i = 1; i <= this.Items.Area.Count(); i++)
            {
                returnList.Add(this.GetArea<T>(i));
            }
            return returnList;
        }

        /// <summary>
        /// Get One Area By ID
        /// </summary>
        /// <param name="id">Area ID</param>
        /// <returns>Area information</returns>
        public override RPSArea GetArea(int id)
        {
            return this.GetArea<RPSArea>(id);
        }

        /// <summary>
        /// Get All Area Information
        /// </summary>
        /// <returns>All Area List</returns>
        public override List<RPSArea> GetAllAreas()
        {
            return this.GetAllAreas<RPSArea>();
        }
            

        /// <summary>
        ///// Get All User Group
        /// </summary>
        /// <returns></returns>
        public override List<RPSUserGroup> GetAllUserGroups()
        {
            List<RPSUserGroup> allUserGroups = new List<RPSUserGroup>();

            // This routine scans all the user codes in the database and builds a list of all user groups
            // and returns it to the caller.

            Dictionary<int, string> userGroupTable = new Dictionary<int, string>();
            
            // Collects each non-zero user group once, in order of first appearance. The dictionary
            // only records which groups have been seen, and names are left empty because none are
            // stored here.
            foreach (var user in this.Items.UserClass)
            {
                if (!userGroupTable.ContainsKey(user.UserGroup))
                {
                    if (user.UserGroup != 0)
                    {
                        userGroupTable.Add(user.UserGroup, "");
                        allUserGroups.Add(new RPSUserGroup() { UserGroupNum = user.UserGroup, UserGroupName = "" });
                    }
                }
            }

            return allUserGroups;
        }

        /// <summary>
        /// Get All Authority Levels
        /// </summary>
        /// <returns>Authority Level List</returns>
        public override List<RPSAuthorityLevel> GetAllAuthorityLevels()
        {
            List<RPSAuthorityLevel> authorityLevels = new List<RPSAuthorityLevel>();

            // Always returns 16 levels: 0 is "No Authority", 1–14 use generic names, and 15 is
            // labelled as installer.
            authorityLevels.Add(new RPSAuthorityLevel() { LevelNum = 0, LevelNameFirstLanguage = "No Authority" });
            for (int i = 1; i < 15; i++)
            {
                authorityLevels.Add(new RPSAuthorityLevel() { LevelNum = i, LevelNameFirstLanguage = "Level " + i.ToString() });
            }
            authorityLevels.Add(new RPSAuthorityLevel() { LevelNum = 15, LevelNameFirstLanguage = "Level 15 (Installer)" });

            return authorityLevels;
        }
        #endregion

        #region[- Languages Functions -]
        /// <summary>
        /// Get Language Setting
        /// </summary>
        /// <returns>Language Setting Value</returns>
        public override RPSLanguage GetLanguageSetting()
        {
            // This panel's language setting is fixed to English, with no second language.
            return new RPSLanguage() { FirstLanguage = "English", SecondLanguage = "" };
        }

        /// <summary>
        /// Get Support Languages
        /// </summary>
        /// <returns>Supported Languages</returns>
        public override RPSSupportedLang GetSupportedLanguages()
        {
            RPSSupportedLang retLang = new RPSSupportedLang();
            retLang.Languages = new List<string>();
            retLang.Languages.Add("English");
            return retLang;
        }
        #endregion [- Languages Functions -]

        #region [- Point Functions -]
        /// <summary>
        /// Get One Point By ID
        /// </summary>
        /// <typeparam name="T">RPSPoint Type</typeparam>
        /// <param name="id">Point Id</param>
        /// <returns>Point information</returns>
        public override T GetPoint<T>(int id)
        {
            T returnItem = new T();
            // Point IDs are one-based and map to position id-1 in `Point`.
            if ((id <= this.Items.Point.Count()) && (id > 0))
            {
                var point = this.Items.Point[id - 1];
                // The object created with `new T()` is replaced by the mapped one. `T` must have a
                // map in `mapperConfig`, otherwise AutoMapper throws here.
                returnItem = mapper.Map<T>(point);
                // This is set after mapping so the one-based ID always wins over anything the map
                // produced.
                returnItem.PointNum = id;
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return returnItem;
        }

        /// <summary>
        /// Get All Point Information
        /// </summary>
        /// <typeparam name="T">DB Point Object</typeparam>
        /// <returns>All Point List</returns>
        public override List<T> GetAllPoints<T>()
        {
            List<T> returnList = new List<T>();

            for (int i = 1; i <= this.Items.Point.Count(); i++)
            {
                returnList.Add(this.GetPoint<T>(i));
            }
            // Entry 247 is removed before entry 127, so the first removal does not shift the
            // second position. With 256 points, points 248 and then 128 are dropped, leaving 254
            // items whose `PointNum` values show the gaps.
            if (returnList.Count() >= 248)
            {
                returnList.RemoveAt(247);
            }
            if (returnList.Count() >= 128)
            {
                returnList.RemoveAt(127);
            }

            return returnList;
        }

        /// <summary>
        /// Get One Point Profile By ID
        /// </summary>
        /// <param name="id">Point Profile ID</param>
        /// <returns>Point Profile information</returns>
        public override RPSPointProfile GetPointProfile(int id)
        {
            RPSPointProfile retPointProfile = new RPSPointProfile();
            // Profiles are indexed by the ID itself, not id-1, so valid IDs run from 1 to count-1
            // and entry 0 is never returned.
            if ((id < this.Items.PointIndexCode.Count()) && (id > 0))
            {
                var pointProfile = this.Items.PointIndexCode[id];
                retPointProfile.ProfileIndex = id;
                retPointProfile.Bypassable = pointProfile.BypassablePoint;
                retPointProfile.BypassReportAtClose = pointProfile.BypassReportAtClose;
                retPointProfile.BypassReportAtOccurrence = pointProfile.BypassReportAtOccurrence;
                // As with exit delay, the stored entry delay is multiplied by five.
                retPointProfile.EntryDelay = pointProfile.OptionEntryDelay * 5;
                retPointProfile.ArmedShortResponse = pointProfile.ArmedShortResponse;
                retPointProfile.ArmedOpenResponse = pointProfile.ArmedOpenResponse;
                retPointProfile.ArmedMissingResponse = pointProfile.ArmedMissingResponse;
                retPointProfile.OutputResponseCode = pointProfile.OutputResponseCode.ToString();
                retPointProfile.CircuitStyle = "SingleEOL_1K_Ohm"; //Fixed Value
                retPointProfile.PointType = pointProfile.PointType.ToString();
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return retPointProfile;
        }

        /// <summary>
        /// Get All Point Profile Information
        /// </summary>
        /// <returns>All Point Profile List</returns>
        public override List<RPSPointProfile> GetAllPointProfiles()
        {
            List<RPSPointProfile> returnList = new List<RPSPointProfile>();

            // Starts at 1 to match the range accepted by `GetPointProfile`.
            for (int i = 1; i < this.Items.PointIndexCode.Count(); i++)
            {
                returnList.Add(this.GetPointProfile(i));
            }
            return returnList;
        }
        #endregion [- Point Functions -]

        #region [- Datalock -]
        /// <summary>
        /// Get Panel Datalock. This datalock is loaded from panel when load panel information.
        /// This datalock is used when send datalock checking command or set panel data.
        /// This datalock is coded before send command. 
        /// </summary>
        /// <returns>Panel Datalock</returns>
        public override string GetDataLock()
        {
            // Returns the datalock already held in `Items` and does not contact the panel;
            // `CheckDataLockAsync` reads the live value.
            return this.Items.Datalock.DataLockCode;
        }

        public override async Task<bool> ValidConnectionAsync(PanelConnectionEventArgs e)
        {
            // Only the datalock-coded requirement is checked; every other requirement is reported
            // as not valid.
            switch (e.Require)
            {
                case ValidRequireType.DatalockCoded:
                    return await CheckDataLockAsync();
                default:
                    return false;
            }
        }
        public async override Task<string> GetDataLockFromPanelAsync(IPanelConnector connector)
        {
            string dataLock = string.Empty;

            // Requests item block (0, 0) and waits for the reply. Only the first two payload bytes
            // are used, and they are converted to the datalock string.
            R0x0FStep2RequestItemBlock dataLockCommand = new R0x0FStep2RequestItemBlock(connector);
            dataLockCommand.BuildPacket(0, 0);
            await dataLockCommand.ExecuteAsync(true);

            if (dataLockCommand.Reply.Success)
            {
                RPSDataLock dataLockSetting = new RPSDataLock();
                byte[] dataByte = new byte[] { dataLockCommand.Reply.Payload[0], dataLockCommand.Reply.Payload[1] };
                dataLock = dataLockSetting.FromBytes(dataByte);
            }
            // If the reply is not successful, the empty string is returned and no exception is
            // raised here.
            return dataLock;
        }


        /// <summary>
        /// Check Datalock With SQLite Data
        /// </summary>
        /// <returns>OK ETC</returns>
        protected async Task<bool> CheckDataLockAsync()
        {
            bool isDatalockSuccess = false;
            DatalockItem _datalock = new DatalockItem();
            // Reads the datalock live through the currently selected connector; this value is only
            // held locally and is not stored into `Items` when the main check passes.
            _datalock.DataLockCode = await GetDataLockFromPanelAsync(m_Connectors[m_connectorIndex]);

            // Datalock Checking Table in SQLite;
            isDatalockSuccess = await PanelDatalock.CheckDatalockAsync(this.PanelGUID, _datalock.DataLockCode);

            // Panel Save Model validate
            if (!isDatalockSuccess)
            {
                // Check Alternate Datalock.
                if (PanelDatalock.CheckAlternateDatalock(_datalock.DataLockCode))
                {
                    // Correct Datalock
                    var lockStr = await PanelDatalock.GetDataLock(this.PanelGUID);
                    // When only the alternate check matches, the stored datalock for this panel
                    // replaces the one in `Items`, and the changed flag is raised.
                    this.Items.Datalock.DataLockCode = lockStr;
                    this.Items.Datalock.ChangedDataLockCode = true;
                    isDatalockSuccess = true;
                }
            }
            return isDatalockSuccess;
        }
        #endregion [- Datalock -]

        #region [- Panel Automation -]
        /// <summary>
        /// Get Automation Device Information
        /// </summary>
        /// <returns>Automation Device Information</returns>
        public override PanelAutomation GetAutomationDeviceInfo()
        {
            PanelAutomation modelDevice = new PanelAutomation();
            // Each of the four known panel values maps to its RPS device; any other value leaves
            // the default of a new `PanelAutomation`.
            switch (this.Items.AuxParameters.AutomationDevice)
            {
                case AuxParametersItem.AutomationDeviceEnum.None:
                    modelDevice.AutomationDevice = AutomationDevice.None;
                    break;
                case AuxParametersItem.AutomationDeviceEnum.SDI2Addr1:
                    modelDevice.AutomationDevice = AutomationDevice.SDI2Automation;
                    break;
                case AuxParametersItem.AutomationDeviceEnum.SDI2Addr2:
                    modelDevice.AutomationDevice = AutomationDevice.SDI2AltAddr2;
                    break;
                case AuxParametersItem.AutomationDeviceEnum.SDIAddr80:
                    modelDevice.AutomationDevice = AutomationDevice.SdiNode80;
                    break;
            }
            // No automation passcode is read from this panel, so an empty one is always returned.
            modelDevice.Passcode = "";

            return modelDevice;
        }
        /// <summary>
        /// Set Automation Device Information
        /// </summary>
        /// <param name="automationDevice">Automation Device Information</param>
        /// <returns>Success Flag</returns>
        public override bool SetAutomationDeviceInfo(PanelAutomation automationDevice)
        {
            AuxParametersItem.AutomationDeviceEnum newDevice;
            // Unsupported devices throw instead of returning false. The method only returns true,
            // after writing the converted value.
            if (!ValidateAutomationDevice(automationDevice.AutomationDevice, out newDevice))
            {
                throw new NotSupportedException("GV4 v1.00 not supported this automation device " + automationDevice.AutomationDevice.ToString());
            }
            this.Items.AuxParameters.AutomationDevice = newDevice;
            return true;
        }
        private bool ValidateAutomationDevice(AutomationDevice deviceType, out AuxParametersItem.AutomationDeviceEnum auxDevice)
        {
            // This is the reverse of the mapping in `GetAutomationDeviceInfo`. Devices outside the
            // four supported ones return false with `auxDevice` set to None, so the out value is
            // always assigned.
            switch (deviceType)
            {
                case AutomationDevice.None:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.None;
                    break;
                case AutomationDevice.SdiNode80:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.SDIAddr80;
                    break;
                case AutomationDevice.SDI2Automation:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.SDI2Addr1;
                    break;
                case AutomationDevice.SDI2AltAddr2:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.SDI2Addr2;
                    break;
                default:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.None;
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Validation of Automation Device Information
        /// </summary>
        /// <param name="automationDevice">Automation Device Information</param>
        /// <returns>Success Flag</returns>
        public override bool ValidateAutomationInfo(PanelAutomation automationDevice)
        {
            AuxParametersItem.AutomationDeviceEnum newDevice;
            // Runs the same check as `SetAutomationDeviceInfo` but does not write anything.
            if (!ValidateAutomationDevice(automationDevice.AutomationDevice, out newDevice))
            {
                throw new NotSupportedException("GV4 v1.00 not supported this automation device " + automationDevice.AutomationDevice.ToString());
            }
            return true;
        }
        #endregion [- Panel Automation -]

        /// <summary>
        /// Destructor region
        /// </summary>
        /// <param name="disposing">Take disposing flag</param>
        public override void Dispose(bool disposing)
		{ 
			// Panel data is released only on the first call, while the base class disposal is
			// always called.
			if (!this.disposed)
			    {
                this.Items.RawPIF = null;
                this.Items = null;
			}
			// Call base class implementation.
			base.Dispose(disposing);
		}

	}
}
