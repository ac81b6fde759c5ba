/*
 * Converts a panel's raw programming tables (users, tokens, devices, areas, points, point
 * profiles, automation settings, data lock) to and from the generic RPS record types used by the
 * base panel class. Each instance owns one US1AV4Items object and shares it with the base class
 * through base.Items, and getters and setters read and write its arrays in place. Getters shift
 * indexing: users are 0-based, areas and points are 1-based over 0-based arrays, and profiles are
 * 1-based with entry 0 skipped. They also unpack token bytes into site and access codes and scale
 * stored delays by 5. GetAttributes computes and caches the panel-wide card format and wireless
 * type that GetUser and SetUser depend on. CheckDataLockAsync compares the panel's lock code with
 * a stored one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Threading.Tasks;

using AutoMapper;

using BasePanel;
using BasePanel.Interfaces;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using BasePanel.PanelFamilys;

using US1AV4Panel.Items;
using US1AV4Panel.Items.Overrides;

using Tools = BasePanel.Utils.Tools;
using RPSDatabase.BLL;

namespace US1AV4Panel
{
    /// <summary>
    /// Panel implementation over a US1AV4Items table set; every read and write goes straight to the
    /// arrays in Items, so setter changes are seen by anything holding the same object.
    /// </summary>
    public class PanelUS1AV4 : BSeriesBasePanel
    {
        /// <summary>
        /// Typed view of the table set; setting it does not by itself change base.Items, so both
        /// constructors copy it across explicitly.
        /// </summary>
        public US1AV4Items    Items
        {
            get; set;
        }

        /// <summary>
        /// Built from mapperConfig by InitializeAutoMapper; GetPoint depends on it, which is why
        /// each constructor ends by calling InitializeAutoMapper.
        /// </summary>
        private Mapper mapper;
        /// <summary>
        /// Stored area and output numbers are 0-based and become 1-based in the detail record
        /// (stored area 0 maps to AreaNum 1), and DebounceCount is mapped onto Debounce; other
        /// members map by matching names.
        /// </summary>
        private MapperConfiguration mapperConfig = new MapperConfiguration(cfg => {
            cfg.CreateMap<PointItem, RPSPointDetail>()
                .ForMember(dest => dest.AreaNum, act => act.MapFrom(src => src.AreaNum + 1))
                .ForMember(dest => dest.Debounce, act => act.MapFrom(src => src.DebounceCount))
                .ForMember(dest => dest.OutputIndex, act => act.MapFrom(src => src.PointOutput + 1));
            // The summary point record gets the same area shift; only AreaNum and the
            // first-language text are configured explicitly.
            cfg.CreateMap<PointItem, RPSPoint>()
                .ForMember(dest => dest.AreaNum, act => act.MapFrom(src => src.AreaNum + 1))
                .ForMember(dest => dest.PointTextFirstLanguage, act => act.MapFrom(src => src.PointTextFirstLanguage));
        });

        /// <summary>
        /// Keeps whatever array sizes US1AV4Items creates on its own, with no panel-type resizing.
        /// </summary>
        public PanelUS1AV4()
        {
            this.Items = new US1AV4Items();
            base.Items = this.Items;
            InitializeAutoMapper();
        }

        /// <summary>
        /// Sizes the item arrays for a given database panel type before sharing them with the base
        /// class.
        /// </summary>
        public PanelUS1AV4(int panelType)
            : base(panelType)
        {
            // Only values defined in DBPanelTypes create and resize a table set; for any other
            // value this.Items is left unset (null), and that null is what base.Items receives.
            if (Enum.IsDefined(typeof(BasePanel.Enums.RPSEnums.DBPanelTypes), panelType))
            {
                this.Items = new US1AV4Items();
                this.Items.ReDimensionArrayItems(panelType);
            }
            base.Items = this.Items;
            InitializeAutoMapper();
        }

        /// <summary>
        /// Creates the mapper from the shared configuration; called last in each constructor, after
        /// Items is assigned.
        /// </summary>
        void InitializeAutoMapper()
        {
            mapper = new Mapper(mapperConfig);
        }


        /// <summary>
        /// Computes limits and formats on the first call and returns the same cached object on
        /// every later call, so changes made to Items afterwards are not reflected in the result.
        /// </summary>
        public override PanelAttributes GetAttributes()
        {
            if (attributes != null)
            {
                return attributes; // use the cached attributes.
            }

            PanelAttributes attrib = new PanelAttributes();
            attrib.WirelessType = Items.Panel.WirelessModuleType;

            if (Items != null)
            {
                // The usable user count is capped by the token table only when that table has
                // entries; e.g. 100 user slots and 50 tokens give 50, while an empty token table
                // leaves 100.
                int maxUser = 0;
                if (Items.UserClass != null)
                {
                    maxUser = Items.UserClass.Count();
                }

                int maxToken = 0;
                if (Items.TokenTable != null)
                {
                    maxToken = Items.TokenTable.Count();
                }

                if ((maxToken != 0) && (maxToken < maxUser))
                {
                    maxUser = maxToken;
                }

                attrib.PasscodeLength = (int)Items.AuxParameters.PasscodeLengthSIA;
                // Zero bytes are dropped wherever they occur, not only at the end, before the
                // remaining bytes are read as ASCII text.
                byte[] passcode = Items.Panel.RpsPasscode.Where(x => x > 0).Select(x => x).ToArray();
                attrib.Passcode = Encoding.ASCII.GetString(passcode);

                // Chooses the card data type that GetUser and SetUser switch on to pack and unpack
                // token bytes; any unlisted format falls back to the 37-bit facility/access type.
                switch (Items.Panel.SystemWideCredentialType)
                {
                    case US1AV4Panel.Items.PanelItem.CredentialTypeFormatEnum.Wiegand26Bit:
                        attrib.CardDataType = PanelAttributes.CardDataTypes.FC_AC_Card26BitWiegand;
                        break;
                    case US1AV4Panel.Items.PanelItem.CredentialTypeFormatEnum.Wiegand37Bit:
                        attrib.CardDataType = PanelAttributes.CardDataTypes.FC_AC_Card37BitWiegand;
                        break;
                    case US1AV4Panel.Items.PanelItem.CredentialTypeFormatEnum.Former37Bit:
                        attrib.CardDataType = PanelAttributes.CardDataTypes.AC_Card37BitHid;
                        break;
                    default:
                        attrib.CardDataType = PanelAttributes.CardDataTypes.FC_AC_Card37BitWiegand;
                        break;
                }
                // Names are copied in table order, so AreaNames[0] belongs to area 1 in the
                // 1-based numbering used by GetArea.
                int areaCount = Items.Area.Count();
                attrib.AreaNames = new string[areaCount];
                for (int idx = 0; idx < areaCount; idx++)
                {
                    attrib.AreaNames[idx] = Items.Area[idx].AreaNameTextFirstLanguage;
                }

                attrib.MaxUsers = maxUser - 1; // User 0 is programming passcode.
                attrib.MaxArea = areaCount;
                attrib.MaxPoint = Items.Point.Count();
                attrib.MaxPointProfile = Items.PointIndexCode.Count() - 1; // Point profile 0 not used.
            }

            attributes = attrib;                // cache
            return attrib;
        }

        /// <summary>
        /// Reads one user by 0-based index by combining the user class, name, token and device
        /// entries at that index; the index must be below the lengths of the first three tables,
        /// otherwise an Exception is thrown.
        /// </summary>
        public override RPSUser GetUser(int index)
        {
            RPSUser user = new RPSUser();

            // The cached card format and wireless type decide how the token bytes and device
            // identifier are decoded below.
            PanelAttributes attrib = GetAttributes();

            if ((index < Items.UserClass.Count()) && (index < Items.UserNames.Count()) && (index < Items.TokenTable.Count()))
            {
                user.Passcode = Items.UserClass[index].Passcode;
                user.UserGroup = Items.UserClass[index].UserGroup;
                user.AreaLevels = Items.UserClass[index].AreaLevels;
                user.Language = (int)Items.UserClass[index].UserLanguage;
                // A stored 1 reads as allowed; any other stored value reads as not allowed.
                if (Items.UserClass[index].RemoteAccess == 1)
                    user.RemoteAccess = RPSEnums.RemoteAccessTypes.Allowed;          // 0
                else
                    user.RemoteAccess = RPSEnums.RemoteAccessTypes.NotAllowed;       // 1;

                user.UserNameFirstLanguage = Items.UserNames[index].UserTextFirstLanguage;

                // In 26-bit format, byte 2 holds the site code and bytes 3-4 hold a 16-bit
                // big-endian access code; e.g. bytes 00 00 0C 12 34 give site 12 and access 0x1234
                // (4660).
                if (attrib.CardDataType == PanelAttributes.CardDataTypes.FC_AC_Card26BitWiegand)
                {
                    user.SiteCode = Items.TokenTable[index].UserToken[2];
                    user.AccessCode = (uint)(Items.TokenTable[index].UserToken[3] << 8 | Items.TokenTable[index].UserToken[4]);
                }
                else if (attrib.CardDataType == PanelAttributes.CardDataTypes.AC_Card37BitHid)
                {
                    // In this 37-bit format the site code is 16 bits, built from the low 3 bits of
                    // byte 0, all of byte 1 and the top 5 bits of byte 2. The 19-bit access code
                    // is built from the low 3 bits of byte 2 plus bytes 3 and 4. E.g. bytes 01 02
                    // 0B 00 05 give site 8192+64+1 = 8257 and access 196608+5 = 196613.
                    int u1 = ((Items.TokenTable[index].UserToken[0] & 0x07) << 13);
                    int u2 = (Items.TokenTable[index].UserToken[1] << 5);
                    int u3 = (Items.TokenTable[index].UserToken[2] >> 3);
                    long l1 = ((Items.TokenTable[index].UserToken[2] & 0x07) << 16);
                    long l2 = (Items.TokenTable[index].UserToken[3] << 8);
                    long l3 = (Items.TokenTable[index].UserToken[4]);

                    user.SiteCode = u1 | u2 | u3;
                    user.AccessCode = l1 | l2 | l3;
                }
                else
                {
                    // For all other formats the five bytes form one 40-bit big-endian access code,
                    // using multipliers 2^32, 2^24, 2^16 and 2^8, and the site code is 0.
                    const long lfMul = 4294967296;
                    const long olMul = 16777216;
                    const long ulMul = 65536;
                    const long uMul = 256;

                    user.SiteCode = 0;
                    long a0 = (Items.TokenTable[index].UserToken[0] * lfMul);
                    long a1 = (Items.TokenTable[index].UserToken[1] * olMul);
                    long a2 = (Items.TokenTable[index].UserToken[2] * ulMul);
                    long a3 = (Items.TokenTable[index].UserToken[3] * uMul);
                    long a4 = (Items.TokenTable[index].UserToken[4]);

                    user.AccessCode = (a0 + a1 + a2 + a3 + a4);
                }
                // An all-ones token, whether 32-bit or 40-bit wide, is reported as access code
                // 65535.
                if ((user.AccessCode == (uint)0xFFFFFFFF) || (user.AccessCode == 0xFFFFFFFFFF))
                {
                    user.AccessCode = 65535;
                }

                // On key fob panels the identifier text is passed through AddCheckSumToString, and
                // SetUser strips the last character again on the way back. Nonzero identifiers are
                // then left-padded with zeros to 9 characters, while 0 keeps its short form.
                if (attrib.WirelessType == PanelAttributes.WirelessTypes.KeyFob)
                {
                    String kfWithCS = new CheckSumCalculator().AddCheckSumToString(Items.Devices[index].ExternalIdentifier.ToString());
                    if (Items.Devices[index].ExternalIdentifier == 0)
                    {
                        user.KeyFob = kfWithCS;
                    }
                    else
                    {
                        user.KeyFob = Tools.PrePendWithZeros(kfWithCS, 9);
                    }
                }
                else
                {
                    // Other wireless types expose the raw identifier as plain decimal text.
                    user.KeyFob = Items.Devices[index].ExternalIdentifier.ToString();
                }
                user.FirstLanguage = Items.AuxParameters.FirstPanelLanguage.ToString();
                user.SecondLanguage = Items.AuxParameters.SecondPanelLanguage.ToString();
                user.Index = index;
            }
            else
            {
                throw new Exception("Can't find User, index over range.");
            }

            return user;
        }

        /// <summary>
        /// Writes a user back into the class, name, token and device tables at a 0-based index. It
        /// returns false without changing anything when the index is not below the user class, name
        /// and token table lengths, and true otherwise.
        /// </summary>
        public override bool SetUser(int index, RPSUser oneUser)
        {
            bool success = false;
            PanelAttributes attrib = GetAttributes();

            if ((index < Items.UserClass.Count()) && (index < Items.UserNames.Count()) && (index < Items.TokenTable.Count()))
            {
                Items.UserClass[index].Passcode = oneUser.Passcode;
                Items.UserClass[index].UserGroup = oneUser.UserGroup;

                // The incoming area level array is resized to the slot's length, which truncates
                // extra entries or pads with zeros, so the stored size never changes. When the
                // lengths already match, the caller's own array is stored.
                int[] areaLevels = oneUser.AreaLevels;
                if (Items.UserClass[index].AreaLevels.Length != areaLevels.Length)
                {
                    Array.Resize(ref areaLevels, Items.UserClass[index].AreaLevels.Length);
                }
                Items.UserClass[index].AreaLevels = areaLevels;
                Items.UserClass[index].UserLanguage = (_UserClassItem.LanguageEnum) oneUser.Language;
                // Allowed is written as 1 and anything else as 0, mirroring how GetUser reads the
                // flag.
                if (oneUser.RemoteAccess == RPSEnums.RemoteAccessTypes.Allowed)
                    Items.UserClass[index].RemoteAccess = 1;                // 0
                else
                    Items.UserClass[index].RemoteAccess = 0;                // 1;

                Items.UserNames[index].UserTextFirstLanguage = oneUser.UserNameFirstLanguage;

                if (attrib.CardDataType == PanelAttributes.CardDataTypes.FC_AC_Card26BitWiegand)
                {
                    // Site code 0xFF marks an empty credential and fills all five token bytes with
                    // 0xFF, which GetUser then decodes as access code 65535.
                    if (oneUser.SiteCode == 0xFF)
                    {
                        Items.TokenTable[index].UserToken[0] = 0xFF;
                        Items.TokenTable[index].UserToken[1] = 0xFF;
                        Items.TokenTable[index].UserToken[2] = 0xFF;
                        Items.TokenTable[index].UserToken[3] = 0xFF;
                        Items.TokenTable[index].UserToken[4] = 0xFF;
                    }
                    else
                    {
                        // Otherwise bytes 0-1 are zeroed, byte 2 takes the low 8 bits of the site
                        // code and bytes 3-4 the low 16 bits of the access code; higher bits are
                        // dropped, e.g. access 0x12345 is stored as 0x2345.
                        Items.TokenTable[index].UserToken[0] = 0x00;
                        Items.TokenTable[index].UserToken[1] = 0x00;

                        Items.TokenTable[index].UserToken[2] = (byte)oneUser.SiteCode;
                        Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                        Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                    }
                }
                else if (attrib.CardDataType == PanelAttributes.CardDataTypes.AC_Card37BitHid)
                {
                    byte b1 = 0;
                    // Site code 0xFFFF sets bytes 0-1 to 0xFF. Otherwise bytes 0 and 1 take site
                    // code bits 13-15 and 5-12, the reverse of the unpacking in GetUser.
                    if(oneUser.SiteCode == 0xFFFF)
                    {
                        Items.TokenTable[index].UserToken[0] = 0xFF;
                        Items.TokenTable[index].UserToken[1] = 0xFF;
                    }
                    else
                    {
                        Items.TokenTable[index].UserToken[0] = (byte)((oneUser.SiteCode & 0xE000) >> 13);
                        Items.TokenTable[index].UserToken[1] = (byte)((oneUser.SiteCode & 0x1FE0) >> 5);
                    }
                    
                    // Byte 2 is shared: its low 3 bits take access code bits 16-18 and its high 5
                    // bits take site code bits 0-4. E.g. site 8257 and access 196613 give byte 2 =
                    // 0x0B, matching the example decoded in GetUser.
                    b1 = (byte)((oneUser.AccessCode & 0x70000) >> 16);
                    b1 |= (byte)((oneUser.SiteCode & 0x1F) << 3);

                    Items.TokenTable[index].UserToken[2] = b1;
                    Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                    Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                }
                else
                {
                    // The remaining formats store the access code as five big-endian bytes, bits
                    // 32-39 down to bits 0-7, the reverse of the 40-bit decode in GetUser.
                    Items.TokenTable[index].UserToken[0] = (byte)((oneUser.AccessCode & 0xFF00000000) >> 32);
                    Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF000000) >> 24);
                    Items.TokenTable[index].UserToken[2] = (byte)((oneUser.AccessCode & 0xFF0000) >> 16);
                    Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                    Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                }

                // On key fob panels the last character is removed before parsing, undoing the
                // character added by GetUser; blank or single-character input is parsed unchanged.
                string KeyFobConvert = oneUser.KeyFob;
                if (attrib.WirelessType == PanelAttributes.WirelessTypes.KeyFob)
                {
                    if (!(String.IsNullOrWhiteSpace(oneUser.KeyFob)) && (oneUser.KeyFob.Length > 1))
                    {
                        int kfLength = (oneUser.KeyFob.Length);
                        KeyFobConvert = oneUser.KeyFob.Substring(0, (kfLength - 1));
                    }
                }
                else
                {
                    KeyFobConvert = oneUser.KeyFob;
                }
                // Text that does not parse as an int, including null or out-of-range values,
                // leaves kf at 0, so the device identifier is cleared rather than the call
                // failing.
                int kf = 0;
                int.TryParse(KeyFobConvert, out kf);
                Items.Devices[index].ExternalIdentifier = kf;
                success = true; // always success.
            }
            return success;
        }

        public override int AREA_COUNT
        {
            get { return Items.Area.Count(); }
        }

        /// <summary>
        /// Fixed at 15 for every panel type, unlike the table-driven counts around it.
        /// </summary>
        public override int AREA_LEVEL_COUNT { get { return 15; } }

        /// <summary>
        /// Counts every user group name slot; GetAllUserGroups numbers these slots 1 to this value.
        /// </summary>
        public override int MAX_USER_GROUP
        {
            get { return Items.UserGroupName.Length; }
        }

        /// <summary>
        /// Collects users from 0 up to one below the shortest of the name, class and token tables,
        /// so GetUser's range check passes; the list includes user 0, unlike the MaxUsers count in
        /// GetAttributes.
        /// </summary>
        public override List<RPSUser> GetAllUsers()
        {
            List<RPSUser> userList = new List<RPSUser>();

            for (int idx = 0; idx < Items.UserNames.Count() && idx < Items.UserClass.Count() && idx < Items.TokenTable.Count(); idx++)
            {
                userList.Add(GetUser(idx));
            }
            return userList;
        }

        /// <summary>
        /// Builds an area record for a 1-based id from the 0-based Area table, e.g. id 1 reads
        /// Area[0]; any id outside 1 to the count throws.
        /// </summary>
        public override T GetArea<T>(int id)
        {
            T area = new T();

            if ((id <= Items.Area.Count()) && (id > 0))
            {
                AreaItem item = Items.Area[id - 1];

                area.AreaNum = id;      // clear is 1-n.
                area.AreaNameText = item.AreaNameTextFirstLanguage;
                // The stored exit delay is multiplied by 5, e.g. a stored 6 becomes 30.
                area.ExitDelay = item.ExitDelay * 5;
                area.ForceArmBypassMax = item.ForceBypassArmMax;

                // Only the detail record type also carries the area's on state.
                if (area is RPSAreaDetail)
                {
                    (area as RPSAreaDetail).AreaOn = item.AreaOn;
                }
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return area;
        }

        /// <summary>
        /// Yields the stored area items in table order, without converting them to records.
        /// </summary>
        IEnumerable<AreaItem> GetAllArea()
        {
            foreach (var i in Items.Area)
            {
                yield return i;
            }
        }

        /// <summary>
        /// Calls GetArea for ids 1 through the area count, so each list position is the id minus 1.
        /// </summary>
        public override List<T> GetAllAreas<T>()
        {
            List<T> areas = new List<T>();

            for (int idx = 1; idx <= Items.Area.Count(); idx++)   // clear is 1-n.
            {
                areas.Add(GetArea<T>(idx));
            }
            return areas;
        }

        #region Member Version GetArea
        /// <summary>
        /// The non-generic overrides delegate to the generic versions, using the summary area type.
        /// </summary>
        public override RPSArea GetArea(int id)
        {
            return GetArea<RPSArea>(id);
        }

        public override List<RPSArea> GetAllAreas()
        {
            return GetAllAreas<RPSArea>();
        }
        #endregion

        /// <summary>
        /// Groups are numbered from 1 in table order, e.g. the third name entry becomes group 3.
        /// </summary>
        public override List<RPSUserGroup> GetAllUserGroups()
        {
            var usrGroups = new List<RPSUserGroup>();
            int ugNum = 1;
            foreach (var ug in Items.UserGroupName)
            {
                usrGroups.Add(new RPSUserGroup { UserGroupNum = ugNum++, UserGroupName = ug.UserGroupNameTextFirstLanguage });
            }
            return usrGroups;
        }

        /// <summary>
        /// Levels are numbered from 0, and the loop stops once level 15 has been added, so at most
        /// 16 entries are returned even from a longer table.
        /// </summary>
        public override List<RPSAuthorityLevel> GetAllAuthorityLevels()
        {
            var authLevels = new List<RPSAuthorityLevel>();
            int authLevelNum = 0;
            foreach (var auth in Items.AuthorityLevelName)
            {
                authLevels.Add(new RPSAuthorityLevel { LevelNum = authLevelNum++, LevelNameFirstLanguage = auth.AuthorityLevelNameTextFirstLanguage });
                if (authLevelNum > 15) break;
            }
            return authLevels;
        }

        /// <summary>
        /// Each language is reported as the enum member name of the stored panel setting.
        /// </summary>
        public override RPSLanguage GetLanguageSetting()
        {
            var lang = new RPSLanguage
            {
                FirstLanguage = Items.AuxParameters.FirstPanelLanguage.ToString(),
                SecondLanguage = Items.AuxParameters.SecondPanelLanguage.ToString()
            };
            return lang;
        }

        /// <summary>
        /// Lists every name in the panel language enum, whether or not it is currently selected.
        /// </summary>
        public override RPSSupportedLang GetSupportedLanguages()
        {
            var lang = new RPSSupportedLang
            {
                Languages = Enum.GetNames(typeof(AuxParametersItem.PanelLanguageEnum)).ToList()
            };
            return lang;
        }

        /// <summary>
        /// Maps the point at a 1-based id through the mapper and then sets PointNum to that id. For
        /// the detail type, the point's profile index is used directly as a 0-based index into
        /// PointIndexName to fetch the description.
        /// </summary>
        public override T GetPoint<T>(int id)
        {
            T point;

            if ((id <= Items.Point.Count()) && (id > 0))  // clear is 1-n.
            {
                PointItem item = Items.Point[id - 1];
                point = mapper.Map<T>(item);

                point.PointNum = id;
                if (point is RPSPointDetail)
                {
                    (point as RPSPointDetail).Description = Items.PointIndexName[point.PointIndexCode].PointIndexNameTextFirstLanguage;
                }
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return point;
        }

        /// <summary>
        /// Calls GetPoint for ids 1 through the point count, so each list position is the id minus
        /// 1.
        /// </summary>
        public override List<T> GetAllPoints<T>()
        {
            List<T> points = new List<T>();

            for (int idx = 1; idx <= Items.Point.Count(); idx++)    // clear is 1-n.
            {
                points.Add(GetPoint<T>(idx));
            }
            return points;
        }

        /// <summary>
        /// Uses the profile id directly as the PointIndexCode index without shifting, so valid ids
        /// are 1 to count minus 1 and entry 0 is never returned.
        /// </summary>
        public override RPSPointProfile GetPointProfile(int id)
        {
            RPSPointProfile profile = new RPSPointProfile();

            if (id < Items.PointIndexCode.Count() && id > 0)   // clear is 0-n.
            {
                PointIndexCodeItem item = Items.PointIndexCode[id];

                profile.ProfileIndex = id;
                profile.Bypassable = item.BypassablePoint;
                profile.BypassReportAtClose = item.BypassReportAtClose;
                profile.BypassReportAtOccurrence = item.BypassReportAtOccurrence;
                // The entry delay is scaled by 5 in the same way as the area exit delay.
                profile.EntryDelay = item.EntryDelay * 5;
                profile.ArmedShortResponse = item.ArmedShortResponse;
                profile.ArmedOpenResponse = item.ArmedOpenResponse;
                profile.ArmedMissingResponse = item.ArmedMissingResponse;
                profile.OutputResponseCode = item.OutputResponseCode.ToString();
                // Circuit style is exported as the enum's description text, while output response
                // and point type use the enum member names.
                profile.CircuitStyle = RPSEnums.GetDescription(item.CircuitStyle); 
                profile.PointType = item.PointType.ToString();
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return profile;
        }

        /// <summary>
        /// Starts at 1 to skip profile 0, which keeps the list length equal to MaxPointProfile from
        /// GetAttributes.
        /// </summary>
        public override List<RPSPointProfile> GetAllPointProfiles()
        {
            List<RPSPointProfile> profiles = new List<RPSPointProfile>();

            for (int idx = 1; idx < Items.PointIndexCode.Count(); idx++)    // clear is 0-n.
            {
                profiles.Add(GetPointProfile(idx));
            }
            return profiles;
        }

        /// <summary>
        /// Returns the lock code currently held in Items, which CheckDataLockAsync can replace with
        /// the stored code.
        /// </summary>
        public override string GetDataLock()
        {
            return Items.Datalock.DataLockCode;
        }

        #region Overrides

        /// <summary>
        /// Only a connection with no extra requirement is checked, by comparing data locks; every
        /// other requirement type returns false.
        /// </summary>
        public override async Task<bool> ValidConnectionAsync(PanelConnectionEventArgs e)
        {
            switch (e.Require)
            {
                case ValidRequireType.None:
                    return await CheckDataLockAsync();
            }
            return false;
        }

        /// <summary>
        /// Translates the stored automation setting to the shared enum; a stored value outside the
        /// six handled cases leaves AutomationDevice at the new object's default.
        /// </summary>
        public override PanelAutomation GetAutomationDeviceInfo()
        {
            var ad = new PanelAutomation();
            switch (Items.AuxParameters.AutomationDevice)
            {
                case AuxParametersItem.AutomationDeviceEnum.Noautomationdefault:     // no automation
                    ad.AutomationDevice = AutomationDevice.None;
                    break;

                case AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithoutTLS:     // Mode 1 on-board connection
                    ad.AutomationDevice = AutomationDevice.Mode1onBoardNoTLS;
                    break;
                case AuxParametersItem.AutomationDeviceEnum.Mode1usingB420moduleatsdi2address1:    // Mode 1 SDI2 Address
                    ad.AutomationDevice = AutomationDevice.Mode1SDI2Address;
                    break;
                case AuxParametersItem.AutomationDeviceEnum.Mode1usingB42Xmoduleatsdiaddress2:     // Mode 1 SDI Address2
                    ad.AutomationDevice = AutomationDevice.Mode1SDIAddress2;
                    break;

                case AuxParametersItem.AutomationDeviceEnum.Mode2:      // Mode 2
                    ad.AutomationDevice = AutomationDevice.Mode2;
                    break;
                case AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithTLS:      // Mode 1 w/ TLS conection
                    ad.AutomationDevice = AutomationDevice.Mode1onBoardUseTLS;
                    break;
            }
            // The passcode bytes are read up to the first zero byte, which relies on
            // SetAutomationDeviceInfo zero-filling the buffer, and surrounding white space is
            // trimmed.
            ad.Passcode = Encoding.ASCII.GetString(Items.Panel.AutomationPasscode.TakeWhile(x => x != 0).ToArray()).Trim();

            return ad;
        }

        /// <summary>
        /// An unsupported device type throws before anything is written. The passcode length and
        /// character rules are only enforced by ValidateAutomationInfo, not here.
        /// </summary>
        public override bool SetAutomationDeviceInfo(PanelAutomation automationDevice)
        {
            AuxParametersItem.AutomationDeviceEnum autType;
            if (!ValidateAutomationDevice(automationDevice.AutomationDevice, out autType))
            {
                throw new NotSupportedException("G Series v4 panels do not support this automation device. " + automationDevice.AutomationDevice.ToString());
            }

            Items.AuxParameters.AutomationDevice = autType;

            // If the passcode is longer than the buffer it is cut to the buffer length, e.g. a
            // 30-character passcode into a 24-byte buffer keeps its first 24 bytes.
            var passBytes = Encoding.ASCII.GetBytes(automationDevice.Passcode);
            int len = Items.Panel.AutomationPasscode.Length;

            Array.Clear(Items.Panel.AutomationPasscode,0, len); // 0 out so we are not leaving any garbage around
            Array.Copy(passBytes, Items.Panel.AutomationPasscode, passBytes.Length > len ? len : passBytes.Length);

            return true;
        }

        /// <summary>
        /// Checks the device type and the passcode without touching Items; every failure is raised
        /// as an exception, so any call that returns at all returns true.
        /// </summary>
        public override bool ValidateAutomationInfo(PanelAutomation automationDevice)
        {
            AuxParametersItem.AutomationDeviceEnum autType;
            if (!ValidateAutomationDevice(automationDevice.AutomationDevice, out autType))
            {
                throw new NotSupportedException("G Series v4 panels do not support this automation device. " + automationDevice.AutomationDevice.ToString());
            }
            ValidateAutomationPasscode(automationDevice.Passcode);
            
            return true;
        }


        #endregion


        #region Automation Helpers

        /// <summary>
        /// Length must be 6 to 24, and the regex repeats that bound while also excluding spaces and
        /// any non-ASCII character.
        /// </summary>
        bool ValidateAutomationPasscode(string passcode)
        {
            if (passcode.Length < 6 || passcode.Length > 24)
            {
                throw new InvalidOperationException("automation passcode out of range");
            }
            // should be either alph/num or any printable ascii chars (33-126)
            System.Text.RegularExpressions.Regex checkPass = new System.Text.RegularExpressions.Regex(@"^[!-~]{6,24}$");
            if (!checkPass.IsMatch(passcode))
            {
                throw new InvalidOperationException("automation passcode has invalid characters");
            }
            return true;
        }

        /// <summary>
        /// Reverse of the switch in GetAutomationDeviceInfo. An unknown type sets the out value to
        /// no automation and returns false, so callers must check the result before using the out
        /// value.
        /// </summary>
        bool ValidateAutomationDevice(AutomationDevice deviceType, out AuxParametersItem.AutomationDeviceEnum auxDevice)
        {
            switch (deviceType)
            {
                case AutomationDevice.None:     // no automation
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Noautomationdefault;
                    break;

                case AutomationDevice.Mode1onBoardNoTLS:     // Mode 1 on-board connection
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithoutTLS;
                    break;
                case AutomationDevice.Mode1SDI2Address:    // Mode 1 SDI2 Address
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingB420moduleatsdi2address1;
                    break;
                case AutomationDevice.Mode1SDIAddress2:     // Mode 1 SDI Address2
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingB42Xmoduleatsdiaddress2;
                    break;

                case AutomationDevice.Mode2:      // Mode 2
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode2;
                    break;
                case AutomationDevice.Mode1onBoardUseTLS:      // Mode 1 w/ TLS conection
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Mode1usingonboardconnectionwithTLS;
                    break;
                default:
                    auxDevice = AuxParametersItem.AutomationDeviceEnum.Noautomationdefault;
                    return false;
            }
            return true;
        }

        #endregion

        #region Database Operations
        /// <summary>
        /// Reads the lock code from the active connector and asks PanelDatalock whether it matches
        /// the code stored for this panel's GUID. If it does not, but it passes
        /// CheckAlternateDatalock, the stored code is copied into Items, flagged as changed, and
        /// the check succeeds.
        /// </summary>
        protected async Task<bool> CheckDataLockAsync()
        {
            bool  success = false;

            var datalock = new DatalockItem();

            // The temporary DatalockItem only carries the code read from the panel; Items.Datalock
            // changes only on the alternate path below.
            datalock.DataLockCode = await GetDataLockFromPanelAsync(m_Connectors[m_connectorIndex]);
            success = await PanelDatalock.CheckDatalockAsync(PanelGUID, datalock.DataLockCode);
            if (!success && PanelDatalock.CheckAlternateDatalock(datalock.DataLockCode))
            {
                string savedDataLock = await PanelDatalock.GetDataLock(PanelGUID);
                Items.Datalock.DataLockCode = savedDataLock;
                Items.Datalock.ChangedDataLockCode = true;
                success = true;
            }

            return success;
        }

        #endregion
    }
}
