/*
 * Turns a US1B programming image, already parsed into the panel's items, into the model lists that
 * describe outputs, users, point indexes, points, keypads, authority levels and areas. Each method
 * takes the STBasePanel and builds and returns a new list. Most read panelPIF.Items cast to
 * US1BItems; the user method uses GetAttributes and GetUser instead. The class keeps no fields, so
 * the methods share no state and can be called in any order. Some counts come straight from the
 * image's array lengths, while others are capped by a capacity or a fixed limit. Numbering is
 * one-based for most lists but zero-based for point indexes and authority levels.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Model;
using CommonPanel.Validators;
using BasePanel.PanelAbstractions;
using CommonPanel.Helpers;
using US1BPanel.Items;
using BasePanel;
using BasePanel.Enums;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using PointSources = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources;

namespace CommonPanel.PIF.US1B
{
    /// <summary>
    /// Copies a parsed US1B image into model lists. Every method casts panelPIF.Items to US1BItems,
    /// so Items must hold that type.
    /// </summary>
    internal class US1BItemGetter
    {
        /// <summary>
        /// Nothing is set up here, so one instance can read any number of images.
        /// </summary>
        public US1BItemGetter()
        {

        }

        /// <summary>
        /// Returns one entry per output, numbered from 1. A zero or negative outputCapacity gives
        /// an empty list, because the loop below never runs.
        /// </summary>
        internal List<OutputInfo> GetOutputInfo(int outputCapacity, STBasePanel panelPIF)
        {
            // A direct cast, so a panel whose Items is some other item type throws
            // InvalidCastException here, before any list is built.
            var us1bItems = (US1BPanel.Items.US1BItems) panelPIF.Items;
            var outputInfoList = new List<OutputInfo>();

            // The count is the smaller of the panel type's capacity and the image's output table;
            // capacity 3 with 8 destinations gives outputs 1 to 3. OutputText is indexed over the
            // same range, so it must be at least as long.
            var maximumValue = outputCapacity;
            if (maximumValue > us1bItems.OutputDestination.Length)
            {
                maximumValue = us1bItems.OutputDestination.Length;
            }

            // outputNumber indexes OutputText from 0, while the Number stored below is shifted by
            // one.
            for (int outputNumber = 0; outputNumber < maximumValue; outputNumber++)
            {
                // Only Name and Number are filled; every other OutputInfo member keeps its default
                // value.
                var outputItem = new OutputInfo()
                {
                    Name = us1bItems.OutputText[outputNumber].OutputNameTextFirstLanguage,
                    Number = outputNumber + 1,
                };

                outputInfoList.Add(outputItem);
            }

            return outputInfoList;
        }

        /// <summary>
        /// The cap comes from two sources: UserCapacity on the configuration's panel type, and
        /// MaxUsers in the attributes of the loaded panel.
        /// </summary>
        internal List<UserInfo> GetUserInfo(PanelConfiguration panelConfig, STBasePanel panelPIF)
        {
            List<UserInfo> panelUsers = new List<UserInfo>();
            // The count is likewise capped by the image's MaxUsers.
            int maximumValue = panelConfig.PanelType.UserCapacity;
            if (maximumValue > panelPIF.GetAttributes().MaxUsers)
            {
                maximumValue = panelPIF.GetAttributes().MaxUsers;
            }

            // If either limit is zero or negative, no users are read and the list is empty.
            for (int userNum = 0; userNum < maximumValue; userNum++)
            {
                // GetUser takes the zero-based index, while Number below is one-based.
                RPSUser rpsUser = panelPIF.GetUser(userNum);
                // AuthorityLevelNumber is always 1 and SystemLanguageIndex always 0, whatever the
                // image holds. RemoteAccessibility is true only for eENABLED.
                var userInfo = new UserInfo()
                {
                    AuthorityLevelNumber = 1,
                    Passcode = rpsUser.Passcode,
                    CardId = rpsUser.AccessCode.ToString(),
                    Name = rpsUser.UserNameFirstLanguage,
                    Number = userNum + 1,
                    RadionKeyfobRfid = rpsUser.KeyFob,
                    RemoteAccessibility = (rpsUser.RemoteAccess == RPSEnums.RemoteAccessTypes.eENABLED),
                    SystemLanguageIndex = 0
                };

                // Users are added in index order, so position i in the list holds user number i +
                // 1.
                panelUsers.Add(userInfo);
            }

            return panelUsers;
        }

        /// <summary>
        /// Every element of PointIndexCode gives one description, with no capacity cap, so the list
        /// length follows the image's table size.
        /// </summary>
        internal List<PointIndexDescription> GetPointIndexInfo(PanelConfiguration panelConfig, STBasePanel panelPIF)
        {
            var us1bItems = (US1BPanel.Items.US1BItems) panelPIF.Items;
            List<PointIndexDescription> pointIndexList = new List<PointIndexDescription>();

            // Here Number is the zero-based array position, unlike the one-based numbers of areas,
            // outputs, points, users and keypads. PointDesc is read at the same position, so it
            // must be at least as long as PointIndexCode. Name and PointTypeName both take this
            // description.
            for (int pointIndex = 0; pointIndex < us1bItems.PointIndexCode.Length; pointIndex++)
            {
                // EntryDelaySeconds is OptionEntryDelay cast to int with no scaling, so a raw 30
                // gives 30, unlike the area exit delay, which is multiplied by 5.
                PointIndexDescription pointItem = new PointIndexDescription()
                {
                    Number = pointIndex,
                    Name = us1bItems.PointDesc[pointIndex].PointDesc,
                    AlarmAbort = us1bItems.PointIndexCode[pointIndex].AlarmAbortSIA,
                    AlarmVerify = us1bItems.PointIndexCode[pointIndex].AlarmVerification,
                    AudibleAfterTwoFails = us1bItems.PointIndexCode[pointIndex].AudibleAfterFail,
                    Bypassable = us1bItems.PointIndexCode[pointIndex].BypassablePoint,
                    BypassReturnable = us1bItems.PointIndexCode[pointIndex].BypassReturnable,
                    CrossPoint = us1bItems.PointIndexCode[pointIndex].CrossZoneEnable,
                    DeferBypassReport = us1bItems.PointIndexCode[pointIndex].BypassReportAtClose,
                    DisableRestorals = us1bItems.PointIndexCode[pointIndex].Restorals,
                    DisplayAsDevice = us1bItems.PointIndexCode[pointIndex].DisplayOnFault,
                    EntryDelaySeconds = (int)us1bItems.PointIndexCode[pointIndex].OptionEntryDelay,
                    EntryTomeOff = us1bItems.PointIndexCode[pointIndex].EntryTone,
                    ForceArmReturnable = us1bItems.PointIndexCode[pointIndex].ForceReturnable,
                    InvisiblePoint = us1bItems.PointIndexCode[pointIndex].Invisible,
                    LocalWhileArmed = us1bItems.PointIndexCode[pointIndex].LocalArmed,
                    LocalWhileDisarmed = us1bItems.PointIndexCode[pointIndex].LocalDisarmed,
                    PointTypeName =  us1bItems.PointDesc[pointIndex].PointDesc,
                    ReportBypassAtOcccurence = us1bItems.PointIndexCode[pointIndex].BypassReportAtOccurrence,
                    Resettable = us1bItems.PointIndexCode[pointIndex].Resetable,
                    RingUntilRestored = us1bItems.PointIndexCode[pointIndex].RingUntilRestored,
                    SilentBell = us1bItems.PointIndexCode[pointIndex].BellPowerAkaSilentBell,
                    SwingerBypass = us1bItems.PointIndexCode[pointIndex].SwingerBypass,
                    WatchPoint = us1bItems.PointIndexCode[pointIndex].WatchPoint,
                };

                pointIndexList.Add(pointItem);
            }

            return pointIndexList;
        }

        /// <summary>
        /// The list length comes only from the Point array. The capacity argument plays no part in
        /// the loop bound.
        /// </summary>
        internal List<PointInfo> GetPointInfo(int pointCapacity, STBasePanel panelPIF)
        {
            US1BPanel.Items.US1BItems us1bItems = (US1BPanel.Items.US1BItems) panelPIF.Items;
            List<PointInfo> pointItemList = new List<PointInfo>();

            // There is one entry for every element of the Point array, numbered from 1.
            for (int pointItem = 0; pointItem < us1bItems.Point.Length; pointItem++)
            {
                // AreaNumber and PointIndexNumber copy the raw image values unchanged. A point
                // with PointIndexCode 3 gets PointIndexNumber 3, which matches the zero-based
                // Number given to point index descriptions.
                PointInfo pointInfoItem = new PointInfo()
                {
                    AreaNumber = (int)us1bItems.Point[pointItem].AreaNum,
                    Number = pointItem + 1,
                    PointIndexNumber = (int)us1bItems.Point[pointItem].PointIndexCode,
                    Name = us1bItems.Point[pointItem].PointTextFirstLanguage,
                    PointSource = PointSources.ePointSource_RegularPoint
                };

                // Only DCT adapters change the source. Smart adapters, panel expansion and any
                // other value keep the regular-point default.
                switch (us1bItems.Point[pointItem].PointSource)
                {
                    // Sets the same value the initializer already gave, so onboard points end up
                    // as regular points.
                    case US1BPanel.Items.PointItem.PointSourceEnum.ePanel_ONBOARD:
                        pointInfoItem.PointSource = PointSources.ePointSource_RegularPoint;
                        break;

                    // For example, a point on a DCT adapter is reported with source
                    // ePointSource_ExpCanBus.
                    case US1BPanel.Items.PointItem.PointSourceEnum.ePanel_DCTADAPTERS:
                        pointInfoItem.PointSource = PointSources.ePointSource_ExpCanBus;
                        break;

                    case US1BPanel.Items.PointItem.PointSourceEnum.ePanel_SMRTADPTRS:
                        break;

                    case US1BPanel.Items.PointItem.PointSourceEnum.ePanel_PANELEXAPTG:
                        break;
                }

                pointItemList.Add(pointInfoItem);
            }

            return pointItemList;
        }

        /// <summary>
        /// One description per element of the Keypad array, numbered from 1, including keypads
        /// whose type maps to eNONE.
        /// </summary>
        internal List<KeypadDescription> GetKeyPadInfo(STBasePanel panelPIF)
        {
            var us1bItems = (US1BPanel.Items.US1BItems) panelPIF.Items;
            List<KeypadDescription> keyPadItemList = new List<KeypadDescription>();

            // The count is taken once, before the loop.
            for (int count = us1bItems.Keypad.Length, keypadNumber = 0; keypadNumber < count; keypadNumber++)
            {
                // Types not handled below stay eNONE.
                var keypadInfoItem = new KeypadDescription()
                {
                    KeypadType = KeypadTypes.eNONE
                };

                // Each GP250 colour and SIO80N maps to the model value of the same name. There is
                // no default branch, so any other type leaves the value set in the initializer.
                switch (us1bItems.Keypad[keypadNumber].KeypadType)
                {
                    case KeypadItem.KeypadTypeEnum.eGP250_RED:
                        keypadInfoItem.KeypadType = KeypadTypes.eGP250_RED;
                        break;
                    
                    case KeypadItem.KeypadTypeEnum.eGP250_BLUE:
                        keypadInfoItem.KeypadType = KeypadTypes.eGP250_BLUE;
                        break;

                    case KeypadItem.KeypadTypeEnum.eGP250_BLACK:
                        keypadInfoItem.KeypadType = KeypadTypes.eGP250_BLACK;
                        break;
                    
                    case KeypadItem.KeypadTypeEnum.eSIO80N:
                        keypadInfoItem.KeypadType = KeypadTypes.eSIO80N;
                        break;

                    case KeypadItem.KeypadTypeEnum.eGP250_WHITE:
                        keypadInfoItem.KeypadType = KeypadTypes.eGP250_WHITE;
                        break;
                }

                // The name is always empty, because the image's keypad text is not read.
                keypadInfoItem.Name = string.Empty;
                keypadInfoItem.Number = keypadNumber + 1;

                // Keypads are added in array order, so list position and Number differ by one.
                keyPadItemList.Add(keypadInfoItem);
            }

            return keyPadItemList;
        }

        /// <summary>
        /// Only names and numbers are produced; nothing in a level's image entry is copied beyond
        /// its position.
        /// </summary>
        internal List<AuthorityLevel> GetPanelAuthorities(PanelConfiguration panelConfig, STBasePanel panelPIF)
        {
            var us1bItems = (US1BPanel.Items.US1BItems) panelPIF.Items;

            List<AuthorityLevel> authorityLevelItem = new List<AuthorityLevel>();
            AuthorityLevel authorityInfo = new AuthorityLevel();


            // At most 15 levels are returned, even when the image holds more.
            int maximumValue = us1bItems.Levels.Length;
            // For example, an image with 20 levels yields 15 entries, Numbers 0 to 14, named Level
            // 1 to Level 15; an image with 4 levels yields 4.
            if (maximumValue > 15)
            {
                maximumValue = 15;
            }
            for (int itemNumber = 0; itemNumber < maximumValue; itemNumber++)
            {
                // Number is zero-based while the name counts from 1, so index 0 gives Number 0 and
                // "Level 1".
                AuthorityLevel authority = new AuthorityLevel()
                {
                    Name = $"Level {itemNumber + 1}",
                    Number = itemNumber
                };

                authorityLevelItem.Add(authority);
            }

            return authorityLevelItem;
        }

        /// <summary>
        /// Builds one area for every element of the Area array, numbered from 1. Each output field
        /// goes through US1BV2AreaMapper.MapFromUS1BV2.
        /// </summary>
        internal List<AreaInfo> GetPanelAreaOne(STBasePanel panelPIF)
        {
            var panelItemList = new List<AreaInfo>();
            // The initializer below casts panelPIF.Items again for each field. Both the cast here
            // and those casts read the same object, so the values agree.
            var us1bItems = (US1BPanel.Items.US1BItems) panelPIF.Items;

            // The area count is not capped; the list is as long as the image's Area array.
            for (int areaNumber = 0; areaNumber < us1bItems.Area.Length; areaNumber++)
            {
                // ExitDelay is multiplied by 5 to give ExitDelaySeconds, so a raw 6 becomes 30.
                var panelItem = new AreaInfo()
                {
                    AlarmBellOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].AlarmBellOutput),
                    AreaArmedOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].AreaArmedOutput),
                    AreaFaultOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].AreaFaultOutput),
                    DuressOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].DuressOutput),
                    ExitDelaySeconds = ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].ExitDelay * 5,
                    FailToClosePartOnArmedOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].LateToCloseOutputAKAFailToClose),
                    FireBellOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].FireBellOutput),
                    ForceArmedOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].ForcedArmedOutput),
                    GasBellOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].GasBellOutput),
                    Name = ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].AreaNameTextFirstLanguage,
                    Number = areaNumber + 1,
                    PartOnFaultOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].PerimeterFaultOutput),
                    ResetSensorsOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].ResetSensorsOutput),
                    SilentAlarmOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].SilentAlarmOutput),
                    WatchModeOutputNumber =
                        US1BV2AreaMapper.MapFromUS1BV2(
                            ((US1BPanel.Items.US1BItems) panelPIF.Items).Area[areaNumber].WatchModeOutput),
                };
                // The five account bytes go to PanelHelper.FromByteArray in field order, Byte1
                // first.
                var bytes = new byte[]
                {
                    us1bItems.Area[areaNumber].AccountNumByte1,
                    us1bItems.Area[areaNumber].AccountNumByte2,
                    us1bItems.Area[areaNumber].AccountNumByte3,
                    us1bItems.Area[areaNumber].AccountNumByte4,
                    us1bItems.Area[areaNumber].AccountNumByte5
                };

                // The account number is set after the initializer because it needs the byte array
                // built just above.
                panelItem.AccountNumber = PanelHelper.FromByteArray(bytes);

                // Areas are appended in array order, so the area with Number n sits at list
                // position n - 1.
                panelItemList.Add(panelItem);
            }

            // An image with an empty Area array returns an empty list rather than null.
            return panelItemList;
        }
    }
}
