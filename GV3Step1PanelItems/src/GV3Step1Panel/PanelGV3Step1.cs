using AutoMapper;
using BasePanel;
using BasePanel.Connectors;
using BasePanel.Interfaces;
using BasePanel.Log;
using BasePanel.PanelAbstractions;
using BasePanel.PanelFamilys;
using BasePanel.Utils;
using GV3Step1Panel.Items;
using GV3Step1Panel.Items.Overrides;
using RPSDatabase.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PointItem = GV3Step2Panel.Items.PointItem;

namespace GV3Step1Panel
{
    /// <summary>
    /// Panel driver that maps this panel family's stored items to and from the RPS models, and
    /// checks the data lock code before a connection is accepted.
    /// </summary>
    public class PanelGV3Step1 : GV3Step2BasePanel
    {

        #region PIF Items

        public GV3Step1Items   Items { get; set; }

        #endregion

        #region Mapper

        //--Setup Mapper for source and target object
        private IMapper mapper;
        /// <summary>
        /// Panel storage is zero-based for area and relay numbers while the RPS models count from
        /// 1, hence the +1 on AreaNum and OutputIndex. Any field not named here maps by matching
        /// property name.
        /// </summary>
        private MapperConfiguration mapperConfig = new MapperConfiguration(cfg =>
        {
            //--Source and Target class 

            //--Mapping
            cfg.CreateMap<PointItem, RPSPointDetail>()
               //--AreaNum
               .ForMember(dest => dest.AreaNum, act => { act.MapFrom(src => src.AreaNum + 1); })   //--Plus 1
               //--Debounce
               .ForMember(dest => dest.Debounce, act => { act.MapFrom(src => src.DebounceCode); })

               //--OutputIndex
               .ForMember(dest => dest.OutputIndex, act => { act.MapFrom(src => src.RelayCode + 1); })   //--Plus 1

               //--PointTextFirstLanguage
               .ForMember(dest => dest.PointTextFirstLanguage, opt => { opt.MapFrom(src => src.CompressedPointText); });

            // RPSPoint gets the same area shift as RPSPointDetail, so the two mappings must change
            // together.
            cfg.CreateMap<PointItem, RPSPoint>()
               //--AreaNum
               .ForMember(dest => dest.AreaNum, act => { act.MapFrom(src => src.AreaNum + 1); })   //--Plus 1
               //--PointTextFirstLanguage
               .ForMember(dest => dest.PointTextFirstLanguage, opt => { opt.MapFrom(src => src.CompressedPointText); });
        });

        private void InitializeAutoMapper()
        {
            mapper = new Mapper(mapperConfig);   //--Create Mapper
        }

        #endregion


        #region Constructor

        /// <summary>
        /// The derived Items is also handed to base.Items so base-class code works on the same
        /// instance.
        /// </summary>
        public PanelGV3Step1()
        {
            Items = new GV3Step1Items();
            base.Items = Items;
            InitializeAutoMapper();       //--Automapper
        }

        /// <param name="panelType"></param>
        public PanelGV3Step1(int panelType)
            : base(panelType)
        {
            // For an unknown panel type Items is never created here, so base.Items is set to
            // whatever Items already held (null on a fresh object) and later Items access will
            // fail.
            if(Enum.IsDefined(typeof(DBPanelTypes), panelType))
            {
                Items = new GV3Step1Items();
                Items.ReDimensionArrayItems(panelType);
            }

            base.Items = Items;
            InitializeAutoMapper();       //--Automapper
        }

        #endregion

        #region IBasePanel

        #region User


        /// <summary>
        /// The index is zero-based and must be valid in all three user tables (UserClass,
        /// UserNames, TokenTable), because one user is spread across them.
        /// </summary>
        public override RPSUser GetUser(int index)
        {
            var user = new RPSUser();
            var attributes = GetAttributes();

            if (index < Items.UserClass.Count() && index < Items.UserNames.Count() && index < Items.TokenTable.Count())
            {
                user.Passcode = Items.UserClass[index].Passcode;
                user.UserGroup = Items.UserClass[index].UserGroup;
                user.AreaLevels = Items.UserClass[index].AreaLevels;

                user.UserNameFirstLanguage = Items.UserNames[index].UserText.Trim();

                // Token byte 0 is the site code. The access code is either bytes 1-2 (engineering
                // format, at most 65535) or bytes 1-4 in big-endian order. For example, bytes 01
                // 02 03 04 give 0x01020304.
                user.SiteCode = Items.TokenTable[index].UserToken[0];
                if (attributes.CardDataType == PanelAttributes.CardDataTypes.EngineeringType)
                {
                    user.AccessCode = (uint)((Items.TokenTable[index].UserToken[1] << 8) | Items.TokenTable[index].UserToken[2]);
                }
                else
                {
                    user.AccessCode = (uint)((Items.TokenTable[index].UserToken[1] << 24) | Items.TokenTable[index].UserToken[2] << 16 | 
                        (Items.TokenTable[index].UserToken[3] << 8) | Items.TokenTable[index].UserToken[4]);
                }

                //--Change 4294967295 (FF FF FF FF) to 65535
                if (user.AccessCode == 4294967295L)
                {
                    // An all-FF token (4294967295) is stored in the model as 65535, which SetUser
                    // can write back in engineering format as FF FF.
                    user.AccessCode = 65535;
                }

                //--Additional value for RPS
                user.Index = index;
            }
            else
            {
                // Going past any of the three user tables throws, so GetAllUsers depends on
                // UserNames being no longer than the other two.
                throw new Exception("Can't find User, index over range.");
            }
            return user;
        }

        /// <summary>
        /// Returns false, and changes nothing, when the index is outside any of the three user
        /// tables.
        /// </summary>
        public override bool SetUser(int index, RPSUser oneUser)
        {
            bool result = false;
            var attributes = GetAttributes();

            if (index < Items.UserClass.Count() && index < Items.UserNames.Count() && index < Items.TokenTable.Count())
            {
                Items.UserClass[index].Passcode = oneUser.Passcode;
                Items.UserClass[index].UserGroup = oneUser.UserGroup;
                // AreaLevels is padded with zeros or truncated to the panel's array length, so a
                // model with more or fewer areas cannot change the stored array size. This resizes
                // the caller's array reference, but the caller's array itself is left as it was.
                int[] t_tmp = oneUser.AreaLevels;
                if (Items.UserClass[index].AreaLevels.Length != t_tmp.Length)
                    Array.Resize(ref t_tmp, Items.UserClass[index].AreaLevels.Length);
                Items.UserClass[index].AreaLevels = t_tmp;

                Items.UserNames[index].UserText = oneUser.UserNameFirstLanguage.Trim();

                // In engineering format only 16 bits of AccessCode are written and bytes 3-4 are
                // cleared. A site code of 255 instead fills all five token bytes with FF, which
                // GetUser then reads back as access code 65535.
                if(attributes.CardDataType == PanelAttributes.CardDataTypes.EngineeringType)
                {
                    //--If SiteCode is 255 (FF), change all accessCode to 255
                    if(oneUser.SiteCode == 255)
                    {
                        Items.TokenTable[index].UserToken[0] = 255;

                        Items.TokenTable[index].UserToken[1] = 255;
                        Items.TokenTable[index].UserToken[2] = 255;
                        Items.TokenTable[index].UserToken[3] = 255;
                        Items.TokenTable[index].UserToken[4] = 255;
                    }
                    else
                    {
                        //--Site Code
                        Items.TokenTable[index].UserToken[0] = (byte)oneUser.SiteCode;

                        //--Access Code
                        Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                        // Any bits above 0xFFFF in AccessCode are dropped here.
                        Items.TokenTable[index].UserToken[2] = (byte)(oneUser.AccessCode & 0xFF);

                        //--GV3
                        Items.TokenTable[index].UserToken[3] = 0;
                        Items.TokenTable[index].UserToken[4] = 0;
                    }
                }
                else
                {
                    //--Site Code
                    Items.TokenTable[index].UserToken[0] = (byte)oneUser.SiteCode;

                    //--Access Code
                    Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF000000) >> 24);
                    // Standard format stores all 32 bits of AccessCode in big-endian order in
                    // bytes 1-4, the reverse of the read in GetUser.
                    Items.TokenTable[index].UserToken[2] = (byte)((oneUser.AccessCode & 0xFF0000) >> 16);
                    Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                    Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                }


                result = true;
            }
            return result;
        }


        #endregion

        #region Panel Attributes/Automation

        /// <summary>
        /// The attributes are computed once and cached in the attributes field, so later changes to
        /// Items are not reflected unless that field is cleared.
        /// </summary>
        public override PanelAttributes GetAttributes()
        {
            if (attributes != null)
            {
                //--It means that panel object has created the attributes.
                return attributes;
            }

            PanelAttributes panelAttributes = new PanelAttributes();

            #region Fill out the info not from pif

            panelAttributes.WirelessType = PanelAttributes.WirelessTypes.Unknown;

            #endregion

            #region Fill out the info from Items

            if (Items != null)
            {
                int maxUserClass = 0;
                if (Items.UserClass != null)
                {
                    maxUserClass = Items.UserClass.Count();
                }
                int maxTokenTable = 0;
                if (Items.TokenTable != null)
                {
                    maxTokenTable = Items.TokenTable.Count();
                }
                // The usable user count is the smaller of the UserClass and TokenTable lengths,
                // because GetUser needs an entry in both. A TokenTable of length zero is ignored
                // for this limit.
                if (maxTokenTable != 0 && maxTokenTable < maxUserClass)
                {
                    maxUserClass = maxTokenTable;
                }

                panelAttributes.PasscodeLength = (int)Items.AuxParameters.PasscodeLengthSIA;

                //--Converting from Int to Byte
                byte[] bytePasscode = Items.Panel.RPSPasscode.Where(x => x > 0).Select(x => (byte)x).ToArray();
                // Non-zero passcode digits are joined into a decimal string, so zeros are dropped.
                // For example, {1,0,2,3} becomes "123".
                panelAttributes.Passcode = string.Join("", bytePasscode.Select(b => b.ToString()));

                // The card format of door 0 alone decides the card data type for every user.
                if ((byte)Items.Door[0].CardFormat == 0)
                {
                    panelAttributes.CardDataType = PanelAttributes.CardDataTypes.EngineeringType;   // by Engineering
                }
                else
                {
                    panelAttributes.CardDataType = PanelAttributes.CardDataTypes.StandardType;   // by 26bit standard
                }

                int maxArea = Items.Area.Count();
                panelAttributes.AreaNames = new string[maxArea];
                for (int i = 0; i < maxArea; i++)
                {
                    panelAttributes.AreaNames[i] = Items.DescriptionOnly[i].AreaDescription;
                }

                // User slot 0 is not counted. With 100 UserClass entries, MaxUsers is 99.
                panelAttributes.MaxUsers = maxUserClass - 1;                             //--user 0 is busy
                panelAttributes.MaxArea = maxArea;
                panelAttributes.MaxPoint = Items.Point.Count();
                // Profile index 0 is unused, so a table of 31 entries gives 30 profiles, numbered
                // 1-30.
                panelAttributes.MaxPointProfile = Items.PointIndexCode.Count() - 1;    //--Because there is nothing with index 0, so we'll minus 1.

            }
            #endregion

            //--Assign it to this class object
            attributes = panelAttributes;

            return panelAttributes;
        }
        

        #endregion

        #region Connections


        /// <summary>
        /// Creates GV3 type connector for panel object 
        /// </summary>
        /// <param name="type">connector type to be used for panel connection</param>
        public override BasePanelConnector CreateConnector(ConnectorType type)
        {
            // The connector type argument is ignored; this panel always uses the UDP connector.
            return new Gv3UDPConnector();

        }

        #endregion

        #region Area

        public override int AREA_COUNT
        {
            get
            {
                return Items.Area.Count();
            }
        }

        public override int AREA_LEVEL_COUNT
        {
            get
            {
                return 15;
            }
        }

        public override int MAX_USER_GROUP
        {
            get
            {
                return 8;
            }
        }

        public override List<RPSUser> GetAllUsers()
        {
            List<RPSUser> users = new List<RPSUser>();
            for (int i = 0; i < Items.UserNames.Count() && i < Items.UserClass.Count() && i < Items.TokenTable.Count(); i++)
            {
                users.Add(GetUser(i));
            }
            return users;
        }

        /// <summary>
        /// The id is 1-based and maps to Area[id-1] and DescriptionOnly[id-1]. Exit delay is stored
        /// in 5-unit steps, so a stored 6 reads as 30.
        /// </summary>
        public override T GetArea<T>(int id)
        {
            var area = new T();
            if (id <= Items.Area.Count() && id > 0)
            {
                var temppoint = Items.Area[id - 1];
                area.AreaNum = id;
                area.AreaNameText = Items.DescriptionOnly[id - 1].AreaDescription;
                area.ExitDelay = temppoint.ExitDelay * 5;
                area.ForceArmBypassMax = temppoint.ForceBypassArmMax;
                if (area is RPSAreaDetail)
                    ((RPSAreaDetail)(Object)area).AreaOn = temppoint.AreaOn;
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return area;
        }

        public override List<T> GetAllAreas<T>()
        {
            List<T> areas = new List<T>();
            for (int i = 1; i <= Items.Area.Count(); i++)
            {
                areas.Add(GetArea<T>(i));
            }
            return areas;
        }

        #endregion

        #region PointsProfiles

        public override RPSArea GetArea(int id)
        {
            return GetArea<RPSArea>(id);
        }


        public override List<RPSArea> GetAllAreas()
        {
            return GetAllAreas<RPSArea>();
        }

        /// <summary>
        /// Collects the distinct non-zero user groups in first-seen order. Group 0 is left out, and
        /// the names stay empty because the panel stores none.
        /// </summary>
        public override List<RPSUserGroup> GetAllUserGroups()
        {
            List<RPSUserGroup> userGroup = new List<RPSUserGroup>();
            var tempGroupList = new Dictionary<int, string>();
            foreach (var item in Items.UserClass)
            {
                if (!tempGroupList.ContainsKey(item.UserGroup) && item.UserGroup != 0)
                {
                    tempGroupList.Add(item.UserGroup, "");
                    userGroup.Add(new RPSUserGroup { UserGroupNum = item.UserGroup, UserGroupName = "" });
                }
            }
            return userGroup;
        }

        public override List<RPSAuthorityLevel> GetAllAuthorityLevels()
        {
            List<RPSAuthorityLevel> authoritylevel = new List<RPSAuthorityLevel>();
            authoritylevel.Add(new RPSAuthorityLevel { LevelNum = 0, LevelNameFirstLanguage = "No Authority" });

            // Builds the fixed levels 0-15: level 0 means no authority and level 15 is the
            // installer level, which matches AREA_LEVEL_COUNT.
            for (int i = 1; i < 15; i++)
            {
                authoritylevel.Add(new RPSAuthorityLevel { LevelNum = i, LevelNameFirstLanguage = "Level " + i });
            }

            authoritylevel.Add(new RPSAuthorityLevel { LevelNum = 15, LevelNameFirstLanguage = "Level 15 (Installer)" });

            return authoritylevel;
        }

        #endregion 

        #region Language

        public override RPSLanguage GetLanguageSetting()
        {

            return new RPSLanguage { FirstLanguage = "English", SecondLanguage = "" };
        }

        public override RPSSupportedLang GetSupportedLanguages()
        {
            RPSSupportedLang supportedLanguages = new RPSSupportedLang();

            supportedLanguages.Languages = new List<string>();
            supportedLanguages.Languages.Add("English");

            return supportedLanguages;
        }

        #endregion

        #region Point
        /// <summary>
        /// T must be RPSPoint or a type derived from it, because the cast after mapping would
        /// otherwise throw. The mapper creates a new object, so the new T() above serves only for
        /// the range check path.
        /// </summary>
        public override T GetPoint<T>(int id)
        {
            var point = new T();
            if (id <= Items.Point.Count() && id > 0)
            {
                var temppoint = Items.Point[id - 1];
                //--This class will be set values with same name of class. No need to configure.
                point = mapper.Map<T>(temppoint);
                //--This field needs to be set explicitly.
                ((RPSPoint)(Object)point).PointNum = id;
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }

            return point;
        }

        /// <summary>
        /// Removes list positions 247 and then 127, i.e. points 248 and 128, taking the higher one
        /// first so the lower position does not shift. The order of these removals matters.
        /// </summary>
        public override List<T> GetAllPoints<T>()
        {
            List<T> allpoints = new List<T>();

            for (int i = 1; i <= Items.Point.Count(); i++)
            {
                allpoints.Add(GetPoint<T>(i));
            }

            //--GV has 2 special points. So if the GV point count is 248 or 128, we'll remove it.
            if(allpoints.Count() >= 248)
                allpoints.RemoveAt(247);

            if (allpoints.Count() >= 128)
                allpoints.RemoveAt(127);

            return allpoints;
        }
        #endregion

        #region PointProfiles

        /// <summary>
        /// Profiles are indexed directly, from 1 to Count-1, because entry 0 is unused. Entry delay
        /// is stored in 5-unit steps.
        /// </summary>
        public override RPSPointProfile GetPointProfile(int id)
        {
            var pointprofile = new RPSPointProfile();
            if (id < Items.PointIndexCode.Count() && id > 0)
            {
                var temppoint = Items.PointIndexCode[id];

                pointprofile.ProfileIndex = id;
                pointprofile.Bypassable = temppoint.BypassablePoint;
                pointprofile.BypassReportAtClose = temppoint.BypassReportAtClose;
                pointprofile.BypassReportAtOccurrence = temppoint.BypassReportAtOccurrence;
                pointprofile.EntryDelay = temppoint.OptionEntryDelay * 5;
                pointprofile.ArmedShortResponse = temppoint.ArmedShortResponse;
                pointprofile.ArmedOpenResponse = temppoint.ArmedOpenResponse;
                pointprofile.ArmedMissingResponse = temppoint.ArmedMissingResponse;
                pointprofile.OutputResponseCode = temppoint.OutputResponseCode.ToString();
                pointprofile.CircuitStyle = "SingleEOL_1K_Ohm";
                pointprofile.PointType = temppoint.PointType.ToString();
            }
            else
            {
                throw new Exception("Can't find Point, index over range.");
            }
            return pointprofile;
        }

        public override List<RPSPointProfile> GetAllPointProfiles()
        {
            var list = new List<RPSPointProfile>();

            for (int i = 1; i < Items.PointIndexCode.Count(); i++)
            {
                list.Add(GetPointProfile(i));
            }
            return list;
        }

        #endregion

        #region DataLock

        public override string GetDataLock()
        {

            return Items.Datalock.DataLockCode;
        }
        

        #endregion

        #region Automation


        /// <summary>
        /// Fetches Automation Device attributes such as EnableChecking,Checkin Interval etc.
        /// </summary>
        /// <returns>Panel Automation object which gets filled with Current PIF data</returns>
        public override PanelAutomation GetAutomationDeviceInfo()
        {
            throw new NotSupportedException("Automation settings are not supported for GV3 panels");
        }

        /// <summary>
        /// Sets Automation attributes fetched from db in PIF
        /// </summary>
        /// <param name="automationDevice">Automation device attributes to be set into pif</param>
        /// <returns>Returns true if setting of attributes is succesfull otherwise false</returns>
        public override bool SetAutomationDeviceInfo(PanelAutomation automationDevice)
        {
            throw new NotSupportedException("Automation settings are not supported for GV3 panels");
        }

        ///<summary>
        ///Validates Current Panel Automation Object 
        ///<para>
        /// <param name="automationDevice">Panel Automation Object</param>
        ///</para>
        /// </summary>
        public override bool ValidateAutomationInfo(PanelAutomation automationDevice)
        {
            throw new NotSupportedException("Automation settings are not supported for GV3 panels");

        }

        #endregion

        #region Valid Connection

        public async override Task<bool> ValidConnectionAsync(PanelConnectionEventArgs e)
        {
            switch (e.Require)
            {
                case ValidRequireType.DATALOCK:
                    return await CheckDataLockAsync();
            }
            return false;
        }

        /// <summary>
        /// The data lock read from the panel is checked against the database. If that fails but the
        /// code is one of the alternate codes, the database code is queued in Items to be written
        /// to the panel and the connection is accepted.
        /// </summary>
        protected async Task<bool> CheckDataLockAsync()
        {
            bool finalResult = false;

            //--Get the datalock info
            DatalockItem _datalock = new DatalockItem();
            _datalock.DataLockCode = await GetDataLockFromPanelAsync(m_Connectors[m_connectorIndex]);

            finalResult = await PanelDatalock.CheckDatalockAsync(this.PanelGUID, _datalock.DataLockCode);

            //--Exception for HardcodedDatalockItems in GCV2, CCV2 and GV3
            if (finalResult == false && PanelDatalock.CheckAlternateDatalock(_datalock.DataLockCode))
            {
                this.Items.Datalock.DataLockCode = await PanelDatalock.GetDataLock(this.PanelGUID);
                this.Items.Datalock.ChangedDataLockCode = true;

                finalResult = true;
            }

            return finalResult;
        }



        #endregion

        #region Destructor

        /// <summary>
        /// Drops the raw PIF and Items references before base disposal.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                Items.RawPIF = null;
                Items = null;
            }

            base.Dispose(disposing);
        }

        #endregion



        #endregion
    }
}
