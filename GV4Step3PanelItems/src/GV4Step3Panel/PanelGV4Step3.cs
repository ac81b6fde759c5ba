/*
 * Maps a panel's item tables (GV4Step3Items) onto the application's user, area, point and
 * point-profile models, and checks a connection by its datalock. The constructors create the item
 * set and give the same instance to the base class. GetAttributes builds limits and the card
 * format from those tables, and GetUser and SetUser call it each time to choose how the five token
 * bytes are packed. Users are indexed from 0; areas and points are 1-based and map to slot id-1;
 * point profiles are 1-based and map directly to slot id, so slot 0 is never returned.
 * CheckDataLock reads the datalock through the current connector and may overwrite the in-memory
 * datalock with the stored one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel.DataAnnotations;

using System.Text;

using BasePanel;
using BasePanel.Third;          // SmpDataClass

using BasePanel.Interfaces;
using GV4Step3Panel.Items;
using GV4Step3Panel.Items.Overrides;
using BasePanel.PanelAbstractions;
using BasePanel.PanelFamilys;
using BasePanel.Utils;
using BasePanel.Third.ModelValidation;
using BasePanel.Third.ThirdMisc;


namespace GV4Step3Panel
{
    public class PanelGV4Step3 : GSeriesBasePanel
    {
        public GV4Step3Items Items { get; set; }

        #region 初始化物件

        public PanelGV4Step3() {
            Items = new GV4Step3Items();
            // The base class gets the same object, so edits made through either reference are seen
            // by both.
            base.Items = Items;
        }

        public PanelGV4Step3(int panelType) {
            // For a panelType not defined in DBPanelTypes no item set is created: Items stays null
            // and the base class receives null, so GetAttributes then returns only the wireless
            // type.
            if (Enum.IsDefined(typeof(DBPanelTypes), panelType)) {
                Items = new GV4Step3Items();
                // The item set is resized for the panel type before it is handed to the base
                // class.
                Items.ReDimensionArrayItems(panelType);
            }
            base.Items = Items;
        }

        #endregion


        #region 取得OVERRIDE屬性

        public override RPSUser GetUser(int index) {
            var user = new RPSUser();
            PanelAttributes attributes = GetAttributes();
            // The index must be inside the user class, name and token tables; a larger index
            // throws below.
            if (index < (int)Items.UserClass.Count() && index < (int)Items.UserNames.Count() && index < Items.TokenTable.Count())

            {
                user.Passcode = Items.UserClass[index].Passcode;
                user.UserGroup = Items.UserClass[index].UserGroup;
                user.AreaLevels = Items.UserClass[index].AreaLevels;
                user.UserNameFirstLanguage = Items.UserNames[index].UserText.Trim();
                if (attributes.CardDataType == PanelAttributes.CardDataTypes.WiegandData) {
                    // Wiegand tokens hold the site code in byte 0 and a 16-bit access code in
                    // bytes 1-2, high byte first. For example, bytes 12, 1, 44 give site 12 and
                    // access 300.
                    user.SiteCode = Items.TokenTable[index].UserToken[0];
                    user.AccessCode = (UInt32)Items.TokenTable[index].UserToken[1] << 8 | Items.TokenTable[index].UserToken[2];
                }
                else {
                    user.SiteCode = 0;
                    // Full-data tokens join all five bytes into a 40-bit number with byte 0 as the
                    // highest. For example, 1, 2, 3, 4, 5 gives 0x0102030405.
                    user.AccessCode = ((long)Items.TokenTable[index].UserToken[0] << 32) | ((long)Items.TokenTable[index].UserToken[1] << 24) | ((long)Items.TokenTable[index].UserToken[2] << 16) | ((long)Items.TokenTable[index].UserToken[3] << 8) | Items.TokenTable[index].UserToken[4];
                }
                // An all-ones 32-bit or 40-bit value is reported as 65535, which is the same value
                // a blank Wiegand token already decodes to.
                if (user.AccessCode == 0xFFFFFFFF || user.AccessCode == 0xFFFFFFFFFF) user.AccessCode = 65535;

                user.KeyFob = Items.UserRfid[index].RfidUser.ToString();

                user.Index = index;
            }
            else {
                throw new Exception("Can't find User, index over range.");
            }

            return user;
        }

        public override bool SetUser(int index, RPSUser oneUser) {
            bool result = false;
            PanelAttributes attributes = GetAttributes();

            // MaxUsers is the smaller table size minus one, so only indexes below it are written;
            // otherwise nothing changes and false is returned.
            if (index < attributes.MaxUsers) {
                Items.UserClass[index].Passcode = oneUser.Passcode;
                Items.UserClass[index].UserGroup = oneUser.UserGroup;
                Items.UserClass[index].AreaLevels = oneUser.AreaLevels;
                Items.UserNames[index].UserText = oneUser.UserNameFirstLanguage.Trim();
                if (attributes.CardDataType == PanelAttributes.CardDataTypes.WiegandData) {
                    // Site code 255 marks an empty card: all five bytes become 255, which GetUser
                    // reads back as site 255 and access 65535.
                    if (oneUser.SiteCode == 255) {
                        Items.TokenTable[index].UserToken[0] = 255;
                        Items.TokenTable[index].UserToken[1] = 255;
                        Items.TokenTable[index].UserToken[2] = 255;
                        Items.TokenTable[index].UserToken[3] = 255;
                        Items.TokenTable[index].UserToken[4] = 255;
                    }
                    else {
                        // Only the low 16 bits of the access code are kept. For example, site 12
                        // and access 300 store 12, 1, 44, 0, 0.
                        Items.TokenTable[index].UserToken[0] = (byte)oneUser.SiteCode;
                        Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                        Items.TokenTable[index].UserToken[2] = (byte)(oneUser.AccessCode & 0xFF);
                        Items.TokenTable[index].UserToken[3] = 0;
                        Items.TokenTable[index].UserToken[4] = 0;
                    }
                }
                else {
                    // This is the reverse of the 40-bit join in GetUser, high byte first; bits
                    // above 40 are dropped.
                    Items.TokenTable[index].UserToken[0] = (byte)((oneUser.AccessCode & 0xFF00000000) >> 32);
                    Items.TokenTable[index].UserToken[1] = (byte)((oneUser.AccessCode & 0xFF000000) >> 24);
                    Items.TokenTable[index].UserToken[2] = (byte)((oneUser.AccessCode & 0xFF0000) >> 16);
                    Items.TokenTable[index].UserToken[3] = (byte)((oneUser.AccessCode & 0xFF00) >> 8);
                    Items.TokenTable[index].UserToken[4] = (byte)(oneUser.AccessCode & 0xFF);
                }

                Int32 rfidUser = 0;
                // If KeyFob does not parse, TryParse sets rfidUser to 0, so 0 is stored.
                Int32.TryParse(oneUser.KeyFob, out rfidUser);
                Items.UserRfid[index].RfidUser = rfidUser;
                result = true;
            }

            return result;
        }

        /// <summary>
        /// A new object is built on every call, so callers always see the current tables.
        /// </summary>
        public override PanelAttributes GetAttributes() {
            PanelAttributes data = new PanelAttributes();

            data.WirelessType = PanelAttributes.WirelessTypes.Itrans;

            if (Items != null) {
                int maxUsers = 0;
                if (Items.UserClass != null) maxUsers = Items.UserClass.Count();
                int deviceOutput = 0;
                if (Items.TokenTable != null) deviceOutput = Items.TokenTable.Count();
                // Takes the smaller of the two table sizes, or the user class size alone when the
                // token table is missing or empty. For example, 100 and 64 give 64, so MaxUsers is
                // 63.
                if (deviceOutput != 0 && deviceOutput < maxUsers) maxUsers = deviceOutput;

                data.PasscodeLength = (int)Items.AuxParameters.PasscodeLengthSIA;
                // Only positive values are kept before the ASCII decode.
                byte[] temp = Items.Panel.ReservedOldRPSPasscode.Where(x => x > 0).Select(x => (byte)x).ToArray();
                data.Passcode = System.Text.Encoding.ASCII.GetString(temp);

                // The first door's card format alone decides how every user's token is encoded.
                if (Items.Door[0].CardFormat == CardFormatTypes.Wiegand) {
                    data.CardDataType = PanelAttributes.CardDataTypes.WiegandData;
                }
                else {
                    data.CardDataType = PanelAttributes.CardDataTypes.FullData;
                }

                int maxArea = Items.Area.Count();
                data.AreaNames = new string[maxArea];
                for (int i = 0; i < maxArea; i++) {
                    data.AreaNames[i] = Items.DescriptionOnly[i].AreaDescription;
                }

                data.MaxUsers = maxUsers - 1;
                data.MaxArea = maxArea;
                data.MaxPoint = Items.Point.Count();
                // Slot 0 of the profile table is not exposed, so the highest profile id is the
                // count minus one.
                data.MaxPointProfile = Items.PointIndexCode.Count() - 1;

            }

            return data;
        }

        public override int AREA_COUNT {
            get { return Items.Area.Count(); }
        }

        public override int AREA_LEVEL_COUNT {
            get { return Items.Levels.Length; }
        }

        public override int MAX_USER_GROUP {
            get {
                return 8;
            }
        }

        #endregion


        #region 取得APP 使用者的屬性

        public override List<RPSUser> GetAllUsers() {
            List<RPSUser> userList = new List<RPSUser>();

            // The loop stops at the shortest of the three tables, the same limit GetUser checks.
            for (int i = 0; i < Items.UserNames.Count() && i < Items.UserClass.Count() && i < Items.TokenTable.Count(); i++) {

                var user = GetUser(i);
                // Users with an empty passcode are left out of the list.
                if (user.Passcode != "" && user.Passcode != string.Empty) userList.Add(GetUser(i));
            }

            return userList;
        }

        public override RPSArea GetArea(int id) {
            var area = new RPSArea();

            // Valid ids are 1 to the area count; area id N reads slot N-1 of both the area and
            // description tables.
            if (id <= Items.Area.Count() && id > 0) {
                AreaItem itemArea = Items.Area[id - 1];
                area.AreaNum = id;
                area.AreaNameText = Items.DescriptionOnly[id - 1].AreaDescription;
                // The stored exit delay is multiplied by 5; for example, a stored 6 is reported as
                // 30.
                area.ExitDelay = itemArea.ExitDelay * 5;
                area.ForceArmBypassMax = itemArea.ForceBypassArmMax;
            }
            else {
                throw new Exception("Can't find Point, index over range.");
            }

            return area;
        }

        public override List<RPSArea> GetAllAreas() {
            var areaList = new List<RPSArea>();

            for (int i = 1; i <= Items.Area.Count(); i++) {

                areaList.Add(GetArea(i));

            }
            return areaList;
        }

        public override RPSPoint GetPoint(int id) {
            var point = new RPSPoint();

            if (id <= Items.Point.Count() && id > 0) {
                PointItem pointItem = Items.Point[id - 1];
                point.PointNum = id;
                // Area numbers are stored 0-based and reported 1-based; the byte cast wraps a
                // stored 255 to 0.
                point.AreaNum = (byte)(pointItem.AreaNum + 1);
                point.PointIndexCode = pointItem.PointIndexCode;
                point.PointTextFirstLanguage = pointItem.CompressedPointText;
            }
            else {
                throw new Exception("Can't find Point, index over range.");
            }

            return point;
        }

        public override List<RPSPoint> GetAllPoints() {
            var pointList = new List<RPSPoint>();

            for (int i = 1; i <= Items.Point.Count(); i++) {

                pointList.Add(GetPoint(i));

            }
            // Point 248 (index 247) is removed before point 128 (index 127). In this order the
            // lower index still refers to point 128; the other order would shift the list first.
            if (pointList.Count() >= 248) pointList.RemoveAt(247);
            if (pointList.Count() >= 128) pointList.RemoveAt(127);
            return pointList;
        }

        public override RPSPointProfile GetPointProfile(int id) {
            var pt = new RPSPointProfile();

            // Valid ids are 1 to count-1, and id reads the slot with the same number, with no -1
            // offset.
            if (id < Items.PointIndexCode.Count() && id > 0) {
                PointIndexCodeItem profileItem = Items.PointIndexCode[id];
                pt.ProfileIndex = id;
                pt.Bypassable = profileItem.BypassablePoint;
                pt.BypassReportAtClose = profileItem.BypassReportAtClose;
                pt.BypassReportAtOccurrence = profileItem.BypassReportAtOccurrence;
                // As with the area exit delay, the stored value is multiplied by 5.
                pt.EntryDelay = profileItem.OptionEntryDelay * 5;
                pt.ArmedShortResponse = profileItem.ArmedShortResponse;
                pt.ArmedOpenResponse = profileItem.ArmedOpenResponse;
                pt.ArmedMissingResponse = profileItem.ArmedMissingResponse;
                pt.OutputResponseCode = profileItem.OutputResponseCode.ToString();
                // The circuit style is fixed and not read from the profile item.
                pt.CircuitStyle = "SingleEOL_1K_Ohm";

                pt.PointType = profileItem.PointType.ToString();


            }
            else {
                throw new Exception("Can't find Point, index over range.");
            }

            return pt;
        }

        public override List<RPSPointProfile> GetAllPointProfiles() {
            var ptList = new List<RPSPointProfile>();

            for (int i = 1; i < Items.PointIndexCode.Count(); i++) {

                ptList.Add(GetPointProfile(i));

            }
            return ptList;
        }

        public override string GetDataLock() {
            // Returns the in-memory value, which CheckDataLock may have replaced with the stored
            // datalock.
            return Items.Datalock.DataLockCode;
        }
        #endregion



        #region 取得APP 使用者的屬性

        public override void ValidConnection(PanelConnectionEventArgs e, out bool result) {
            result = false;

            // Only the datalock request is handled; any other request leaves result false.
            switch (e.Require) {
                case ValidRequireType.CheckDataLock: {
                        result = CheckDataLock();
                    }
                    break;
            }
        }

        private Boolean CheckDataLock() {
            bool allOK = false;
            DatalockItem chkDL = new DatalockItem();
            // Reads the datalock through the connector selected by m_connectorIndex and compares
            // it with the one stored for this panel's GUID.
            chkDL.DataLockCode = GetDataLockFromPanel(m_Connectors[m_connectorIndex]);
            allOK = RPSDatabase.BLL.PanelDatalock.CheckDatalock(base.PanelGUID, chkDL.DataLockCode);

            // read data lock successfully, it's a new panel if success.
            // if not valid panel, check alternate datalock. it's a panel did't reset password before.
            if (!allOK && RPSDatabase.BLL.PanelDatalock.CheckAlternateDatalock(chkDL.DataLockCode)) {
                // The stored datalock replaces the in-memory one and is marked as changed, and the
                // connection is accepted.
                string databasedDatalock = RPSDatabase.BLL.PanelDatalock.GetDataLock(base.PanelGUID);
                Items.Datalock.DataLockCode = databasedDatalock;
                Items.Datalock.ChangedDataLockCode = true;
                allOK = true;
            }

            return allOK;
        }
        #endregion

    }
}
