/*
 * Converts wireless point data between the configuration model (PointInfo, RadionDeviceTypes,
 * RadionInputFunction) and the panel item model (US1BV3Items points,
 * PointItem.WirelessDeviceTypeEnum). Device types are translated one-to-one in both directions. A
 * point's list of input functions is written into, and read back from, up to three boolean
 * WirelessTransmitterInput flags, using a per-device-type table that SetWireLessInputs and
 * GetInputFunctionsFromPanel both hold. RFID values move between the two models with a trailing
 * checksum digit removed or added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BasePanel.Utils;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using US1BV3Panel.Items;

namespace CommonPanel.Helpers
{
    /// <summary>
    /// Stateless: every member is static and works only on its arguments and on the passed items.
    /// </summary>
    internal class PointHelper
    {
        #region Panel to ConfigInfo methods 

       
        /// <summary>
        /// Despite its name it changes nothing; it returns the panel-side enum matching the given
        /// Radion type. All seventeen shown values map to the member of the same name.
        /// </summary>
        internal static PointItem.WirelessDeviceTypeEnum SetWirelessDeviceType(RadionDeviceTypes radionDeviceType)
        {
            // Any value not listed in the switch falls back to Undefined instead of throwing. The
            // input-flag methods below throw in that case.
            var type = PointItem.WirelessDeviceTypeEnum.Undefined;

            switch (radionDeviceType)
            {
                case RadionDeviceTypes.Undefined:
                    type = PointItem.WirelessDeviceTypeEnum.Undefined;
                    break;

                case RadionDeviceTypes.Keyfob:
                    type = PointItem.WirelessDeviceTypeEnum.Keyfob;
                    break;

                case RadionDeviceTypes.OneWay_PIR:
                    type = PointItem.WirelessDeviceTypeEnum.OneWay_PIR;
                    break;

                case RadionDeviceTypes.OneWay_DC_PIR:
                    type = PointItem.WirelessDeviceTypeEnum.OneWay_DC_PIR;
                    break;

                case RadionDeviceTypes.OUTDOOR_DC_PIR:
                    type = PointItem.WirelessDeviceTypeEnum.OUTDOOR_DC_PIR;
                    break;

                case RadionDeviceTypes.OneWay_Door:
                    type = PointItem.WirelessDeviceTypeEnum.OneWay_Door;
                    break;

                case RadionDeviceTypes.TwoWay_PIR:
                    type = PointItem.WirelessDeviceTypeEnum.TwoWay_PIR;
                    break;

                case RadionDeviceTypes.TwoWay_Door:
                    type = PointItem.WirelessDeviceTypeEnum.TwoWay_Door;
                    break;

                case RadionDeviceTypes.OneWay_Shock:
                    type = PointItem.WirelessDeviceTypeEnum.OneWay_Shock;
                    break;

                case RadionDeviceTypes.TwoWay_Shock:
                    type = PointItem.WirelessDeviceTypeEnum.TwoWay_Shock;
                    break;

                case RadionDeviceTypes.TwoWay_2Input:
                    type = PointItem.WirelessDeviceTypeEnum.TwoWay_2Input;
                    break;

                case RadionDeviceTypes.OneWay_Shock_Plus:
                    type = PointItem.WirelessDeviceTypeEnum.OneWay_Shock_Plus;
                    break;

                case RadionDeviceTypes.TwoWay_Wire_Outdoor_Siren:
                    type = PointItem.WirelessDeviceTypeEnum.TwoWay_Wire_Outdoor_Siren;
                    break;

                case RadionDeviceTypes.OUTDOOR_PIR:
                    type = PointItem.WirelessDeviceTypeEnum.OUTDOOR_PIR;
                    break;

                case RadionDeviceTypes.OUTDOOR_SIREN:
                    type = PointItem.WirelessDeviceTypeEnum.OUTDOOR_SIREN;
                    break;

                case RadionDeviceTypes.Outdoor_AC_Motion_W_Camera:
                    type = PointItem.WirelessDeviceTypeEnum.Outdoor_AC_Motion_W_Camera;
                    break;

                case RadionDeviceTypes.Outdoor_DC_Motion_W_Camera:
                    type = PointItem.WirelessDeviceTypeEnum.Outdoor_DC_Motion_W_Camera;
                    break;
            }

            return type;
        }

       
        /// <summary>
        /// Inverse of SetWirelessDeviceType over the same seventeen values. Unlisted values also
        /// fall back to RadionDeviceTypes.Undefined.
        /// </summary>
        internal static RadionDeviceTypes GetWirelessDeviceType(PointItem.WirelessDeviceTypeEnum wirelessDeviceType)
        {
            var type = RadionDeviceTypes.Undefined;

            switch (wirelessDeviceType)
            {
                case PointItem.WirelessDeviceTypeEnum.Undefined:
                    type = RadionDeviceTypes.Undefined;
                    break;

                case PointItem.WirelessDeviceTypeEnum.Keyfob:
                    type = RadionDeviceTypes.Keyfob;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_PIR:
                    type = RadionDeviceTypes.OneWay_PIR;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_DC_PIR:
                    type = RadionDeviceTypes.OneWay_DC_PIR;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OUTDOOR_PIR:
                    type = RadionDeviceTypes.OUTDOOR_PIR;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OUTDOOR_DC_PIR:
                    type = RadionDeviceTypes.OUTDOOR_DC_PIR;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_Door:
                    type = RadionDeviceTypes.OneWay_Door;
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_PIR:
                    type = RadionDeviceTypes.TwoWay_PIR;
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_Door:
                    type = RadionDeviceTypes.TwoWay_Door;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_Shock:
                    type = RadionDeviceTypes.OneWay_Shock;
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_Shock:
                    type = RadionDeviceTypes.TwoWay_Shock;
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_2Input:
                    type = RadionDeviceTypes.TwoWay_2Input;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_Shock_Plus:
                    type = RadionDeviceTypes.OneWay_Shock_Plus;
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_Wire_Outdoor_Siren:
                    type = RadionDeviceTypes.TwoWay_Wire_Outdoor_Siren;
                    break;

                case PointItem.WirelessDeviceTypeEnum.OUTDOOR_SIREN:
                    type = RadionDeviceTypes.OUTDOOR_SIREN;
                    break;

                case PointItem.WirelessDeviceTypeEnum.Outdoor_AC_Motion_W_Camera:
                    type = RadionDeviceTypes.Outdoor_AC_Motion_W_Camera;
                    break;

                case PointItem.WirelessDeviceTypeEnum.Outdoor_DC_Motion_W_Camera:
                    type = RadionDeviceTypes.Outdoor_DC_Motion_W_Camera;
                    break;
            }

            return type;
        }

        
        /// <summary>
        /// Removes the last decimal digit of the RFID by working on its string form, e.g. 12345
        /// gives "1234" and returns 1234.
        /// </summary>
        internal static int StripCheckSum(int radionRfid)
        {
            int value = radionRfid;

            // Zero skips all processing and is returned as 0.
            if (radionRfid != default(int))
            {
                string rfid = $"{radionRfid}";

                // A single-digit value has no digit left to keep, so it is returned unchanged,
                // e.g. 7 stays 7.
                if (!string.IsNullOrWhiteSpace(rfid) && rfid.Length > 1)
                {
                    int length = rfid.Length;
                    string stripped = rfid.Substring(0, length - 1);

                    if (!string.IsNullOrEmpty(stripped))
                    {
                        // On a failed parse, TryParse overwrites value with 0 rather than keeping
                        // the input. For example, -5 becomes "-" after stripping, which fails to
                        // parse, so the method returns 0.
                        int.TryParse(stripped, out value);
                    }
                }
            }

            return value;
        }

        #endregion

        /// <summary>
        /// Writes the point's input functions into the transmitter-input flags of
        /// items.Point[index]. The device type comes from pointInfo, not from the item, so the
        /// flags follow the configuration's type. GetInputFunctionsFromPanel reverses this mapping
        /// and must be kept in step with it.
        /// </summary>
        internal static void SetWireLessInputs(US1BV3Items items, int index, PointInfo pointInfo)
        {
            // All four flags are cleared first, so flags left over from an earlier device type
            // never survive. No case ever sets Input4 to true.
            items.Point[index].WirelessTransmitterInput1 = false;
            items.Point[index].WirelessTransmitterInput2 = false;
            items.Point[index].WirelessTransmitterInput3 = false;
            items.Point[index].WirelessTransmitterInput4 = false;

            // Each flag is true only if the matching function is in InputFunctions. Functions in
            // the list that do not apply to the device type are ignored, and the list order plays
            // no part.
            switch (pointInfo.RadionDeviceType)
            {
                case RadionDeviceTypes.Keyfob:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Alarm);
                    break;

                case RadionDeviceTypes.OneWay_PIR:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_GlassBreak);
                    break;

                case RadionDeviceTypes.OneWay_DC_PIR:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Aux);
                    // Example: OneWay_DC_PIR with [Aux, Pendant] gives Input1 true, Input2 false
                    // and Input3 true.
                    items.Point[index].WirelessTransmitterInput2 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_DoubleKnock);
                    items.Point[index].WirelessTransmitterInput3 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Pendant);
                    break;

                case RadionDeviceTypes.OUTDOOR_DC_PIR:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Aux);
                    break;

                case RadionDeviceTypes.OneWay_Door:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Door);
                    break;

                case RadionDeviceTypes.TwoWay_PIR:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Aux);
                    break;

                case RadionDeviceTypes.TwoWay_Door:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Door);
                    break;

                case RadionDeviceTypes.OneWay_Shock:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Wire);
                    break;

                case RadionDeviceTypes.TwoWay_Shock:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Wire);
                    break;

                case RadionDeviceTypes.TwoWay_2Input:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Aux);
                    items.Point[index].WirelessTransmitterInput2 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_DoubleKnock);
                    break;

                case RadionDeviceTypes.OneWay_Shock_Plus:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_AnyAlarm);
                    break;

                case RadionDeviceTypes.TwoWay_Wire_Outdoor_Siren:
                    // InputFunctions_Glassbreak here is a different member from
                    // InputFunctions_GlassBreak used for OneWay_PIR. Each device type must keep
                    // the same member in both mapping methods.
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Glassbreak);
                    break;

                case RadionDeviceTypes.Outdoor_DC_Motion_W_Camera:
                    items.Point[index].WirelessTransmitterInput1 = pointInfo.InputFunctions.Contains(RadionInputFunction.InputFunctions_Listen);
                    break;

                // Device types with no mapped inputs are accepted and keep all flags false.
                case RadionDeviceTypes.Undefined:
                case RadionDeviceTypes.OUTDOOR_PIR:
                case RadionDeviceTypes.OUTDOOR_SIREN:
                case RadionDeviceTypes.Outdoor_AC_Motion_W_Camera:
                    break;
                default:
                    // Reached only by RadionDeviceTypes values outside this list. The flags have
                    // already been cleared by then.
                    throw new NotSupportedException($"Unsupported Radion device type {pointInfo.RadionDeviceType}");
            }
        }

        /// <summary>
        /// Passes the RFID's decimal string to CheckSumCalculator and parses its result back into
        /// an int. StripCheckSum removes the last digit again.
        /// </summary>
        internal static int AppendCheckSum(int rfidPoint)
        {
            int value = rfidPoint;
            string checksum = CheckSumCalculator.AddCheckSumToString($"{rfidPoint}");

            // If the calculator returns null or an empty string, the input is returned unchanged.
            if (!string.IsNullOrEmpty(checksum))
            {
                // If the result does not fit in an int or is not numeric, TryParse sets value to
                // 0, so the method returns 0, not the input.
                int.TryParse(checksum, out value);
            }

            return value;
        }

        /// <summary>
        /// Builds a new list of input functions from the flags of items.Point[index], driven by the
        /// item's own WirelessDeviceType. It is the inverse of SetWireLessInputs.
        /// </summary>
        internal static List<RadionInputFunction> GetInputFunctionsFromPanel(US1BV3Items items, int index)
        {
            List<RadionInputFunction> wirelessInputs = new List<RadionInputFunction>();

            // Only Input1 to Input3 are read, and Input3 only for OneWay_DC_PIR. Flags a device
            // type does not use are ignored even when set.
            switch (items.Point[index].WirelessDeviceType)
            {
                case PointItem.WirelessDeviceTypeEnum.Keyfob:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Alarm);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_PIR:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_GlassBreak);
                    }
                    break;

                // List order follows flag order, e.g. Input1 and Input3 set gives [Aux, Pendant].
                case PointItem.WirelessDeviceTypeEnum.OneWay_DC_PIR:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Aux);
                    }
                    if (items.Point[index].WirelessTransmitterInput2)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_DoubleKnock);
                    }
                    if (items.Point[index].WirelessTransmitterInput3)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Pendant);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.OUTDOOR_DC_PIR:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Aux);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_Door:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Door);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_PIR:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Aux);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_Door:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Door);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_Shock:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Wire);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_Shock:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Wire);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_2Input:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Aux);
                    }
                    if (items.Point[index].WirelessTransmitterInput2)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_DoubleKnock);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.OneWay_Shock_Plus:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_AnyAlarm);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.TwoWay_Wire_Outdoor_Siren:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Glassbreak);
                    }
                    break;

                case PointItem.WirelessDeviceTypeEnum.Outdoor_DC_Motion_W_Camera:
                    if (items.Point[index].WirelessTransmitterInput1)
                    {
                        wirelessInputs.Add(RadionInputFunction.InputFunctions_Listen);
                    }
                    break;

                // These types return an empty list whatever their flags hold.
                case PointItem.WirelessDeviceTypeEnum.Undefined:
                case PointItem.WirelessDeviceTypeEnum.OUTDOOR_PIR:
                case PointItem.WirelessDeviceTypeEnum.OUTDOOR_SIREN:
                case PointItem.WirelessDeviceTypeEnum.Outdoor_AC_Motion_W_Camera:
                    break;
                default:
                    // Unlisted enum values throw instead of returning an empty list.
                    throw new NotSupportedException($"Unsupported wireless device type {items.Point[index].WirelessDeviceType}");
            }

            // Never null. It is empty when no relevant flag is set.
            return wirelessInputs;
        }
    }
}
