/*
 * Converts reporting settings between the configuration model (route groups, destination devices,
 * report destinations) and the fields of US1BV3Items and RouteItem. GetTimeSync and SetTimeSync
 * turn a route group position into a TimeSyncRouteGroupEnum and back. SetEthernet and SetPSTN copy
 * destination device lists into fixed-size item arrays. SetEthernet depends on
 * SetReceiverSupervisionTime to turn ack, poll and retry settings into a supervision time id, with
 * CUSTOM_SUPERVISION_TIME as the fallback. MapToPIFDestinationDevice and
 * MapFromPIFDestinationDevice convert between a device group plus a destination number and a
 * single path device enum value.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using CommonPanel.PIF.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using US1BV3Panel.Items;
using static US1BV3Panel.Items.PanelItem;

namespace CommonPanel.Helpers
{
    /// <summary>
    /// Stateless helper with static members only; the only stored value is the fallback supervision
    /// id.
    /// </summary>
    internal class ReportsHelper
    {
        /// <summary>
        /// Answers whether the route group at the given position is the time sync group, undoing
        /// what SetTimeSync produced: Primary matches index 0, Second 1, Third 2 and Fourth 3. For
        /// example GetTimeSync(1, Second) is true while GetTimeSync(0, Second) is false.
        /// </summary>
        public static bool GetTimeSync(int index, TimeSyncRouteGroupEnum timeSynchronizationRouteGroup)
        {
            var tmp = false;
            switch (timeSynchronizationRouteGroup)
            {
                // Service means no route group is the time sync group, so every index yields
                // false.
                case TimeSyncRouteGroupEnum.Service:
                    tmp = false;
                    break;
                case TimeSyncRouteGroupEnum.Primary:
                    if (index == 0)
                    {
                        tmp = true;
                    }

                    break;
                case TimeSyncRouteGroupEnum.Second:
                    if (index == 1)
                    {
                        tmp = true;
                    }

                    break;
                case TimeSyncRouteGroupEnum.Third:
                    if (index == 2)
                    {
                        tmp = true;
                    }

                    break;
                case TimeSyncRouteGroupEnum.Fourth:
                    if (index == 3)
                    {
                        tmp = true;
                    }

                    // Any enum value without a case leaves tmp false, the same as Service.
                    break;
            }

            return tmp;
        }

        /// <summary>
        /// Walks the route groups in order and encodes the position of the first one flagged for
        /// time synchronization. For flags {false, true, true} the loop stops at index 1 and
        /// returns Second; the later flag is ignored.
        /// </summary>
        internal static TimeSyncRouteGroupEnum SetTimeSync(IEnumerable<RouteGroup> routeGroups)
        {
            // Start with no time sync.
            TimeSyncRouteGroupEnum result = TimeSyncRouteGroupEnum.Service;
            var index = 0;

            // Find the first time sync route group
            foreach (var routeGroup in routeGroups)
            {
                // Only the first flagged group counts, because the break below ends the loop
                // whether or not its index was mapped.
                if (routeGroup.TimeSynchronization)
                {
                    if (index == 0)
                    {
                        result = TimeSyncRouteGroupEnum.Primary;
                    }

                    if (index == 1)
                    {
                        result = TimeSyncRouteGroupEnum.Second;
                    }

                    if (index == 2)
                    {
                        result = TimeSyncRouteGroupEnum.Third;
                    }

                    if (index == 3)
                    {
                        // A first flag at index 4 or beyond matches none of these checks, so the
                        // loop still breaks and Service is returned, the same as for an empty
                        // sequence.
                        result = TimeSyncRouteGroupEnum.Fourth;
                    }

                    // Exit if found
                    break;
                }

                // The index advances only for groups that are not flagged, which is enough because
                // the loop exits on the first flagged one.
                index++;
            }

            // If no routegroup is selected as time sync, then stay at none.
            return result;
        }

        /// <summary>
        /// Copies each Ethernet destination device into the Destination and NetworkAddress slot
        /// with the same position. Every element of ethernetDestinationDevices must be an
        /// EthernetDevice, because the foreach casts each one.
        /// </summary>
        internal static void SetEthernet(US1BV3Items items, List<IDevice> ethernetDestinationDevices, IEnumerable<ReceiverSupervisionTime> availableSuperVisionTimes)
        {
            // Only as many devices as both arrays can hold are written. With 4 NetworkAddress
            // entries and 3 Destination entries, count is 3, and a fourth or fifth device is
            // skipped.
            var count = items.NetworkAddress.Length;
            if (count > items.Destination.Length)
            {
                count = items.Destination.Length;
            }

            // Matching in SetReceiverSupervisionTime needs candidate times, so a null or empty
            // list is replaced by the set from ReportGetter before the loop.
            if (availableSuperVisionTimes == null || !availableSuperVisionTimes.Any())
            {
                var reportGetter = new ReportGetter();
                availableSuperVisionTimes = reportGetter.PopulateReceiverSuperVisionTimes();
            }

            var index = 0;
            foreach (EthernetDevice ethernetDevice in ethernetDestinationDevices)
            {
                // Devices past count are still enumerated, but nothing is written for them.
                if (index < count)
                {
                    items.Destination[index].PortNumber = ethernetDevice.Port;
                    items.Destination[index].AckWaitTime = ethernetDevice.AckWaitSeconds;
                    items.NetworkAddress[index].NetworkAddressDestination = ethernetDevice.HostAddress;
                    items.Destination[index].PollRateHeartbeat = ethernetDevice.PollRateSeconds;
                    // This value is overwritten later in this block by the result of
                    // SetReceiverSupervisionTime.
                    items.Destination[index].ReceiverSupervisionTime = ethernetDevice.ReceiverSupervisionTimeId;

                    // When the incoming panel config receiver number is, say, {1,3,2,4} the appliction should not 
                    // set it to {0,2,3,5}; instead it should use it as is.
                    items.Destination[index].ReceiverNumber = (byte)ethernetDevice.ReceiverNumber;
                    // Each model reporting format maps one-to-one to the destination enum. Any
                    // format not listed is written as ContactID.
                    switch (ethernetDevice.ReportingFormat)
                    {
                        case ReportingFormats.VisonKeyAes:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.VisionKeyAES;
                            break;
                        case ReportingFormats.VisonKeyDes:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.VisionKeyDES;
                            break;
                        case ReportingFormats.VisonKeyOptional:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.VisionKeyOptional;
                            break;
                        case ReportingFormats.VisonKeyRequired:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.VisionKeyRequired;
                            break;
                        case ReportingFormats.ContactId:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.ContactID;
                            break;
                        case ReportingFormats.Sia:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.SIA;
                            break;
                        case ReportingFormats.SiaDcs:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.SIADCS;
                            break;
                        default:
                            items.Destination[index].ReportingFormat = DestinationItem.ReportingFormatEnum.ContactID;
                            break;
                    }

                    items.Destination[index].RetryCountHeartbeat = (byte)ethernetDevice.RetryCount;

                    // The supervision id is chosen from the three timing values, not from the
                    // device's own ReceiverSupervisionTimeId.
                    items.Destination[index].ReceiverSupervisionTime = SetReceiverSupervisionTime(
                        ethernetDevice.AckWaitSeconds, ethernetDevice.PollRateSeconds, ethernetDevice.RetryCount, availableSuperVisionTimes);
                }

                index++;
            }
        }

        /// <summary>
        /// Set the IP receiver's supervision time configuration
        /// </summary>
        /// <param name="ackWaitSeconds">the acknowledgement wait seconds</param>
        /// <param name="pollRateSeconds">the poll rate in seconds</param>
        /// <param name="retryCount">the count of times to retry</param>
        /// <param name="superTimes">the list of available super visions times</param>
        /// <returns>the supervision time configured into PIF prototype</returns>
        private static int SetReceiverSupervisionTime(int ackWaitSeconds, int pollRateSeconds, int retryCount, IEnumerable<ReceiverSupervisionTime> superTimes)
        {
            // set the supervision time as custom as a fall back option
            int value = CUSTOM_SUPERVISION_TIME;
            // Looks up the first available supervision time whose ack wait, retry count and poll
            // rate all equal the given values and returns its Id. If ackWaitSeconds is 30,
            // retryCount is 3 and pollRateSeconds is 60, and an entry with those values has Id 5,
            // then 5 is returned.
            try
            {
                // find the existing supervision time which matches 
                var time = superTimes.First(p => p.AckWaitSeconds == ackWaitSeconds && p.RetryCount == retryCount && p.PollRateSeconds == pollRateSeconds);
                // First never returns null when it finds no match; it throws instead.
                if (time != null)
                {
                    value = time.Id;
                }
            }
            catch (Exception)
            {
                // A failed lookup lands here, so a caller always gets either a matching id or
                // CUSTOM_SUPERVISION_TIME and never an exception. This covers an empty list, a
                // null list and the case where no entry matches all three values.
                value = CUSTOM_SUPERVISION_TIME;
            }

            return value;
        }

        /// <summary>
        /// Writes exactly four phone destinations into the four number and format fields of
        /// Phone[0]. The list needs at least four entries, each a PhoneDevice, otherwise indexing
        /// or casting throws. Extra entries are ignored.
        /// </summary>
        internal static void SetPSTN(US1BV3Items items, List<IDevice> pstnDestinationDevices)
        {
            PhoneDevice pstnDevice;

            // 1st #
            pstnDevice = (PhoneDevice)pstnDestinationDevices[0];
            // The current length of the target field is passed to PhoneNumberHelper, so each
            // PhoneNumN field must already be non-null before this call.
            items.Phone[0].PhoneNum1 = PhoneNumberHelper.SetPhoneNumber(pstnDevice.PhoneNumber, items.Phone[0].PhoneNum1.Length);

            items.Phone[0].Phone1Format = PhoneNumberHelper.SetPhoneFormat(pstnDevice.ReportingFormat);

            // 2nd #
            pstnDevice = (PhoneDevice)pstnDestinationDevices[1];
            items.Phone[0].PhoneNum2 = PhoneNumberHelper.SetPhoneNumber(pstnDevice.PhoneNumber, items.Phone[0].PhoneNum2.Length);

            items.Phone[0].Phone2Format = PhoneNumberHelper.SetPhoneFormat(pstnDevice.ReportingFormat);

            // 3rd #
            pstnDevice = (PhoneDevice)pstnDestinationDevices[2];
            items.Phone[0].PhoneNum3 = PhoneNumberHelper.SetPhoneNumber(pstnDevice.PhoneNumber, items.Phone[0].PhoneNum3.Length);

            items.Phone[0].Phone3Format = PhoneNumberHelper.SetPhoneFormat(pstnDevice.ReportingFormat);

            // 4th #
            pstnDevice = (PhoneDevice)pstnDestinationDevices[3];
            items.Phone[0].PhoneNum4 = PhoneNumberHelper.SetPhoneNumber(pstnDevice.PhoneNumber, items.Phone[0].PhoneNum4.Length);

            items.Phone[0].Phone4Format = PhoneNumberHelper.SetPhoneFormat(pstnDevice.ReportingFormat);
        }

        /// <summary>
        /// Finds the first path device enum member of the destination's group and offsets it by
        /// DestinationNumber - 1. For Ethernet with DestinationNumber 3 the result is Ethernet1 +
        /// 2. That lands on Ethernet3 only where each group's members are numbered consecutively.
        /// </summary>
        internal static RouteItem.PathDeviceEnum MapToPIFDestinationDevice(ReportDestination destinationDevice)
        {
            int primaryPathDeviceValue;
            switch (destinationDevice.DeviceGroup)
            {
                // NotSpecified is treated like any other group, so the offset is still applied. A
                // NotSpecified destination with DestinationNumber 1 keeps the NotSpecified value.
                case DestinationDeviceGroups.NotSpecified:
                    primaryPathDeviceValue = (int)RouteItem.PathDeviceEnum.NotSpecified;
                    break;
                case DestinationDeviceGroups.ModemXmit:
                    primaryPathDeviceValue = (int)RouteItem.PathDeviceEnum.Modem1Xmit1;
                    break;
                case DestinationDeviceGroups.Cellular:
                    primaryPathDeviceValue = (int)RouteItem.PathDeviceEnum.Cellular;
                    break;
                case DestinationDeviceGroups.Pstn:
                    primaryPathDeviceValue = (int)RouteItem.PathDeviceEnum.PSTN1;
                    break;
                case DestinationDeviceGroups.Ethernet:
                    primaryPathDeviceValue = (int)RouteItem.PathDeviceEnum.Ethernet1;
                    break;
                default:
                    // A group outside these five throws rather than producing a path device value.
                    throw new NotSupportedException(string.Format("Unsupported destination device group {0}", destinationDevice.DeviceGroup));
            }

            // The offset is cast to byte before it is added to the enum.
            return (RouteItem.PathDeviceEnum)primaryPathDeviceValue + (byte)(destinationDevice.DestinationNumber - 1);
        }

        /// <summary>
        /// Reverses MapToPIFDestinationDevice: each known path device becomes its group and a
        /// destination number from 1 to 4. For example Cellular3 gives Cellular and 3, and PSTN1
        /// gives Pstn and 1.
        /// </summary>
        internal static ReportDestination MapFromPIFDestinationDevice(RouteItem.PathDeviceEnum primaryPathDevice, ReportingInfo reportingInfo)
        {
            ReportDestination primaryPathDevice1 = new ReportDestination();

            switch (primaryPathDevice)
            {
                // NotSpecified is given destination number 1, so mapping it back with
                // MapToPIFDestinationDevice adds an offset of 0 and returns NotSpecified again.
                case RouteItem.PathDeviceEnum.NotSpecified:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.NotSpecified;
                    primaryPathDevice1.DestinationNumber = 1;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Modem1Xmit1:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.ModemXmit;
                    primaryPathDevice1.DestinationNumber = 1;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Modem1Xmit2:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.ModemXmit;
                    primaryPathDevice1.DestinationNumber = 2;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Modem1Xmit3:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.ModemXmit;
                    primaryPathDevice1.DestinationNumber = 3;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Modem1Xmit4:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.ModemXmit;
                    primaryPathDevice1.DestinationNumber = 4;
                    return primaryPathDevice1;
                // The first cellular member is named Cellular rather than Cellular1, but it still
                // maps to destination number 1.
                case RouteItem.PathDeviceEnum.Cellular:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Cellular;
                    primaryPathDevice1.DestinationNumber = 1;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Cellular2:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Cellular;
                    primaryPathDevice1.DestinationNumber = 2;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Cellular3:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Cellular;
                    primaryPathDevice1.DestinationNumber = 3;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Cellular4:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Cellular;
                    primaryPathDevice1.DestinationNumber = 4;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.PSTN1:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Pstn;
                    primaryPathDevice1.DestinationNumber = 1;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.PSTN2:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Pstn;
                    primaryPathDevice1.DestinationNumber = 2;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.PSTN3:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Pstn;
                    primaryPathDevice1.DestinationNumber = 3;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.PSTN4:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Pstn;
                    primaryPathDevice1.DestinationNumber = 4;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Ethernet1:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Ethernet;
                    primaryPathDevice1.DestinationNumber = 1;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Ethernet2:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Ethernet;
                    primaryPathDevice1.DestinationNumber = 2;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Ethernet3:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Ethernet;
                    primaryPathDevice1.DestinationNumber = 3;
                    return primaryPathDevice1;
                case RouteItem.PathDeviceEnum.Ethernet4:
                    primaryPathDevice1.DeviceGroup = DestinationDeviceGroups.Ethernet;
                    primaryPathDevice1.DestinationNumber = 4;
                    return primaryPathDevice1;
            }

            // Reached only for an enum value that none of the cases above returned for.
            throw new NotSupportedException(string.Format("Primary path device {0} is not supported", primaryPathDevice));
        }

        /// <summary>
        /// Fallback supervision id returned by SetReceiverSupervisionTime when no available time
        /// matches the device's ack wait, retry count and poll rate.
        /// </summary>
        private static readonly int CUSTOM_SUPERVISION_TIME = 494;
    }
}
