/*
 * Copies panel configuration records (users, points, point index descriptions, keypads, outputs
 * and areas) into the matching slots of an STBasePanel's item tables, with one method for each
 * kind of record. Each method walks its input sequence by position and writes element i into slot
 * i. It stops at whichever is shorter: the input or the target table, or for users and outputs a
 * capacity passed in. Slots past the end of the input keep whatever values the panel object
 * already held. Most methods reach the tables by treating panelPIF.Items as US1BItems, so the
 * panel passed in must carry that item type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace CommonPanel.PIF.US1B
{
    /// <summary>
    /// Has no fields and keeps no state between calls; each method works only on its arguments.
    /// </summary>
    public class US1BItemSetter
    {

        internal void  PanelAuthoritiesToPIF(IEnumerable<AuthorityLevel> authorityLevels,BasePanel.STBasePanel panelPIF)
        {

        }
        /// <summary>
        /// User i of the list is read from panel slot i with GetUser, filled from the
        /// configuration, and stored back at the same index with SetUser.
        /// </summary>
        internal void UserInfoToPIF(IEnumerable<UserInfo> userInfoList, PanelConfiguration panelConfig, BasePanel.STBasePanel panelPIF)
        {
            // Takes the smaller of the configured capacity and the panel's MaxUsers. For example,
            // UserCapacity 32 with MaxUsers 16 gives 16; when the two are equal, either branch
            // gives the same number.
            int maxUserToProcess = panelConfig.PanelType.UserCapacity > panelPIF.GetAttributes().MaxUsers
                ? panelPIF.GetAttributes().MaxUsers
                : panelConfig.PanelType.UserCapacity;

            // Count() and ElementAt() run on every pass, so the sequence is enumerated again each
            // time and must yield the same items in the same order on every enumeration.
            for (int userIndex = 0; userIndex < maxUserToProcess && userIndex < userInfoList.Count(); userIndex++)
            {
                var rpsUser = panelPIF.GetUser(userIndex);
                UserInfo panelConfigUserInfo = userInfoList.ElementAt(userIndex);

                rpsUser.Passcode = panelConfigUserInfo.Passcode;
                long card;
                // A CardId that is null, empty or not a whole number in long range makes TryParse
                // return false and set card to 0, so AccessCode becomes 0 instead of an exception
                // being thrown.
                long.TryParse(panelConfigUserInfo.CardId, out card);
                rpsUser.AccessCode = card;

                rpsUser.UserNameFirstLanguage = panelConfigUserInfo.Name;
                rpsUser.KeyFob = panelConfigUserInfo.RadionKeyfobRfid;

                // A true RemoteAccessibility maps to Clear and a false one to Encrypted.
                if (panelConfigUserInfo.RemoteAccessibility)
                {
                    rpsUser.RemoteAccess = BasePanel.Enums.RPSEnums.RemoteAccessTypes.Clear;
                }
                else
                {
                    rpsUser.RemoteAccess = BasePanel.Enums.RPSEnums.RemoteAccessTypes.Encrypted;
                }

                // Writes the filled user back to the same slot index it was read from.
                panelPIF.SetUser(userIndex, rpsUser);
            }
        }
        /// <summary>
        /// Fills Point slots by position, up to the shorter of the Point table and the list.
        /// </summary>
        internal void PointInfoToPIF(IEnumerable<PointInfo> pointInfoList, int onboardPointCapacity, BasePanel.STBasePanel panelPIF)
        {
            // If Items is not US1BItems, the as cast yields null and the first use of Point throws
            // NullReferenceException.
            US1BPanel.Items.US1BItems panelItemsPIF = panelPIF.Items as US1BPanel.Items.US1BItems;
            
            for (int pointIndex = 0; pointIndex < panelItemsPIF.Point.Length && pointIndex < pointInfoList.Count(); pointIndex++)
            {
                PointInfo pointInfo = pointInfoList.ElementAt(pointIndex);
                // AreaNumber and PointIndexNumber are narrowed to byte with explicit casts.
                panelItemsPIF.Point[pointIndex].AreaNum = (byte)pointInfo.AreaNumber;
                panelItemsPIF.Point[pointIndex].PointIndexCode = (byte)pointInfo.PointIndexNumber;
                panelItemsPIF.Point[pointIndex].PointTextFirstLanguage = pointInfo.Name;


                // Sets a default before the switch, so the four sources the switch passes over
                // (EightChannelModule, Keypad, Output and Unassigned) end up as OnboardPoint.
                panelItemsPIF.Point[pointIndex].PointSource = US1BPanel.Items.PointItem.PointSourceEnum.OnboardPoint;

                switch (pointInfo.PointSource)
                {
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Onboard:
                        panelItemsPIF.Point[pointIndex].PointSource = US1BPanel.Items.PointItem.PointSourceEnum.OnboardPoint;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.RFModule:
                        panelItemsPIF.Point[pointIndex].PointSource = US1BPanel.Items.PointItem.PointSourceEnum.RFModule;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.WiredEwayModule:
                        panelItemsPIF.Point[pointIndex].PointSource = US1BPanel.Items.PointItem.PointSourceEnum.EwayModule;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.EightChannelModule:
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Keypad:
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Output:
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Unassigned:
                        break;
                    default:
                        // Any other source value throws NotSupportedException. Points earlier in
                        // the list have already been written by then, so the panel is left partly
                        // filled.
                        throw new NotSupportedException($"Point source {pointInfo.PointSource} is not supported");

                }
            }
        }
        /// <summary>
        /// Copies each description to the PointIndexCode and PointDesc entries at the same
        /// position.
        /// </summary>
        internal void PointIndexInfoToPIF(IEnumerable<PointIndexDescription> pointIndexList, BasePanel.STBasePanel panelPIF)
        {
            US1BPanel.Items.US1BItems panelItemsPIF = panelPIF.Items as US1BPanel.Items.US1BItems;
            // The bound uses only PointIndexCode's length, so PointDesc must be at least as long,
            // or the write to it throws IndexOutOfRangeException.
            for (var pointIndexNumber = 0; pointIndexNumber < panelItemsPIF.PointIndexCode.Length && pointIndexNumber < pointIndexList.Count(); pointIndexNumber++)
            {
                PointIndexDescription pointIndex = pointIndexList.ElementAt(pointIndexNumber);
                panelItemsPIF.PointDesc[pointIndexNumber].PointDesc = pointIndex.Name;
                panelItemsPIF.PointIndexCode[pointIndexNumber].AlarmAbortSIA = pointIndex.AlarmAbort;
                panelItemsPIF.PointIndexCode[pointIndexNumber].AlarmVerification = pointIndex.AlarmVerify;
                panelItemsPIF.PointIndexCode[pointIndexNumber].AudibleAfterFail = pointIndex.AudibleAfterTwoFails;
                panelItemsPIF.PointIndexCode[pointIndexNumber].BypassablePoint = pointIndex.Bypassable;
                panelItemsPIF.PointIndexCode[pointIndexNumber].BypassReturnable = pointIndex.BypassReturnable;
                panelItemsPIF.PointIndexCode[pointIndexNumber].CrossZoneEnable = pointIndex.CrossPoint;
                panelItemsPIF.PointIndexCode[pointIndexNumber].BypassReportAtClose = pointIndex.DeferBypassReport;
                panelItemsPIF.PointIndexCode[pointIndexNumber].Restorals = pointIndex.DisableRestorals;
                panelItemsPIF.PointIndexCode[pointIndexNumber].DisplayOnFault = pointIndex.DisplayAsDevice;
                // The entry delay is stored as a byte count of seconds, narrowed with an explicit
                // cast.
                panelItemsPIF.PointIndexCode[pointIndexNumber].OptionEntryDelay = (byte)pointIndex.EntryDelaySeconds;
                panelItemsPIF.PointIndexCode[pointIndexNumber].EntryTone = pointIndex.EntryTomeOff;
                panelItemsPIF.PointIndexCode[pointIndexNumber].ForceReturnable = pointIndex.ForceArmReturnable;
                panelItemsPIF.PointIndexCode[pointIndexNumber].Invisible = pointIndex.InvisiblePoint;
                panelItemsPIF.PointIndexCode[pointIndexNumber].LocalArmed = pointIndex.LocalWhileArmed;
                panelItemsPIF.PointIndexCode[pointIndexNumber].LocalDisarmed = pointIndex.LocalWhileDisarmed;
                // The description written from Name above stays; the type name fills in only when Name is null.
                panelItemsPIF.PointDesc[pointIndexNumber].PointDesc = pointIndex.Name ?? pointIndex.PointTypeName;
                panelItemsPIF.PointIndexCode[pointIndexNumber].BypassReportAtOccurrence = pointIndex.ReportBypassAtOcccurence;
                panelItemsPIF.PointIndexCode[pointIndexNumber].Resetable = pointIndex.Resettable;
                panelItemsPIF.PointIndexCode[pointIndexNumber].RingUntilRestored = pointIndex.RingUntilRestored;
                panelItemsPIF.PointIndexCode[pointIndexNumber].BellPowerAkaSilentBell = pointIndex.SilentBell;
                panelItemsPIF.PointIndexCode[pointIndexNumber].SwingerBypass = pointIndex.SwingerBypass;
                panelItemsPIF.PointIndexCode[pointIndexNumber].WatchPoint = pointIndex.WatchPoint;
            }
        }
        internal void Add(PanelConfiguration panelConfig, string panelGUID)
        {

            throw new NotImplementedException("Add Panel configuration");

        }
        /// <summary>
        /// Sets only the KeypadType of keypad slot i from description i, up to the shorter of the
        /// Keypad table and the list.
        /// </summary>
        internal void KeypadInfoToPIF(IEnumerable<KeypadDescription> keypadDescriptionList, BasePanel.STBasePanel panelPIF)
        {
            US1BPanel.Items.US1BItems panelItemsPIF = panelPIF.Items as US1BPanel.Items.US1BItems;

            // Holds the Keypad table length, which serves as the loop's upper bound.
            int firstKeypad = panelItemsPIF.Keypad.Length;
            for (var keypadIndex = 0; keypadIndex < firstKeypad && keypadIndex < keypadDescriptionList.Count(); keypadIndex++)
            {
                KeypadDescription keypadDesc = keypadDescriptionList.ElementAt(keypadIndex);

                // The switch has no default, so None, and any type not listed, leaves the slot's
                // existing KeypadType untouched.
                switch (keypadDesc.KeypadType)
                {
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.Touchscreen:
                        panelItemsPIF.Keypad[keypadIndex].KeypadType = US1BPanel.Items.KeypadItem.KeypadTypeEnum.Touchscreen;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.WiredAlphanumeric:
                        panelItemsPIF.Keypad[keypadIndex].KeypadType = US1BPanel.Items.KeypadItem.KeypadTypeEnum.Alpha;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.RemoteAccessAlpha_PC5204:
                        panelItemsPIF.Keypad[keypadIndex].KeypadType = US1BPanel.Items.KeypadItem.KeypadTypeEnum.DigiAlphaRemote;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.WiredSecurityOnly:
                        panelItemsPIF.Keypad[keypadIndex].KeypadType = US1BPanel.Items.KeypadItem.KeypadTypeEnum.DigiSecurityOnly;
                        break;
                    case Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.None:

                        break;
                    
                }
            }
        }
        /// <summary>
        /// Writes only output names: OutputText slot i gets the name of output i, up to the
        /// smallest of outputCapacity, the OutputDestination length and the list count.
        /// </summary>
        internal void OutputInfoToPIF(IEnumerable<OutputInfo> outputInfoList, int outputCapacity, BasePanel.STBasePanel panelPIF)
        {
            US1BPanel.Items.US1BItems panelItemsPIF = panelPIF.Items as US1BPanel.Items.US1BItems;
            int maxLimitRelay = outputCapacity;
            // For example, a capacity of 8 with a 4-entry OutputDestination table caps the loop at
            // 4. OutputText is indexed under the same bound, so it needs at least that many
            // entries.
            if (maxLimitRelay > panelItemsPIF.OutputDestination.Length)
                maxLimitRelay = panelItemsPIF.OutputDestination.Length;

            // As in the other methods, the list is counted and indexed afresh on every pass.
            for (int index = 0; index < maxLimitRelay && index < outputInfoList.Count(); index++)
            {
                OutputInfo outputInfo = outputInfoList.ElementAt(index);
                panelItemsPIF.OutputText[index].OutputNameTextFirstLanguage = outputInfo.Name;
                int devAddrValue = 0;
                int.TryParse(outputInfo.OutputSource, out devAddrValue);
            }
        }

        /// <summary>
        /// Writes each area's output numbers, exit delay and name into Area slot i, up to the
        /// shorter of the Area table and the list.
        /// </summary>
        internal void PanelAreaOneToPIF(IEnumerable<AreaInfo> areaInfoCollection, BasePanel.STBasePanel panelPIF)
        {

            // Items is cast directly rather than with as, so a panel whose Items is not US1BItems
            // throws InvalidCastException here.
            for (int areaIndex = 0; areaIndex < ((US1BPanel.Items.US1BItems)panelPIF.Items).Area.Length && areaIndex < areaInfoCollection.Count(); areaIndex++)
            {
                // Most output-number fields are narrowed to byte, passed through
                // US1BV2AreaMapper.MapToUS1BV2, and the result is cast back to byte.
                AreaInfo areaInfo = areaInfoCollection.ElementAt(areaIndex);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].AlarmBellOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.AlarmBellOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].AreaArmedOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.AreaArmedOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].AreaFaultOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.AreaFaultOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].DuressOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.DuressOutputNumber);
                
                // ExitDelay is stored in 5-second steps: 30 seconds gives 6 and 0 gives 0, while
                // 32 seconds fails the divisibility test and leaves the value at 0.
                int exitTimeValue = 0;
                if (areaInfo.ExitDelaySeconds % 5 == 0)
                    exitTimeValue = areaInfo.ExitDelaySeconds / 5;
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].ExitDelay = (byte)exitTimeValue;

                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].LateToCloseOutputAKAFailToClose = (byte)areaInfo.FailToClosePartOnArmedOutputNumber;
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].FireBellOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.FireBellOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].ForcedArmedOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.ForceArmedOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].GasBellOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.GasBellOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].AreaNameTextFirstLanguage = areaInfo.Name;
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].PerimeterFaultOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.PartOnFaultOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].ResetSensorsOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.ResetSensorsOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].SilentAlarmOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.SilentAlarmOutputNumber);
                ((US1BPanel.Items.US1BItems)panelPIF.Items).Area[areaIndex].WatchModeOutput = (byte)CommonPanel.Helpers.US1BV2AreaMapper.MapToUS1BV2((byte)areaInfo.WatchModeOutputNumber);
            }
        }
    }
}
