using BasePanel;
using BasePanel.PIF;
using System;
using System.Linq;
using US1BPanel.Items;

namespace GV4Step4Panel.Items
{
    public partial class GV4Step4Items : BasePIFItems
    {
        // The US1B writer (see Layout) writes the blocks whose item classes are the US1B ones; the
        // regions below are those of this family's own item classes, which do not hold some US1B
        // settings (B42x-only module options, route version/output text).
        /// <summary>
        /// Writes only the settings whose Changed flag is set into the programming image and
        /// returns RawPIF, the buffer the assembler was built on. Every call below passes the byte
        /// offset, a bit mask inside that byte or word, the field width in bits and the encoding.
        /// Text and byte-array widths are in bits, so 256 bits is a 32-byte slot. Fixed offsets and
        /// record strides must match the panel layout exactly. A wrong number silently writes into
        /// a neighbouring setting.
        /// </summary>
        public override byte[] ToPIF()
        {
            // Any exception from the assembler or from reading an item is rethrown as one general
            // conversion error. Callers therefore cannot tell a bad offset from a bad value by
            // exception type.
            try
            {
                // The blocks of the US1B item classes are written by the US1B writer into RawPIF.
                Layout(true).ToPIF();

                #region Setup


                // byteIdx holds the start of the current block and byteIdxBase holds the size of
                // one record in that block. Both are reassigned at the top of each region.
                int byteIdx = 0;
                int byteIdxBase = 0;
                // Every region below writes through this one assembler, so the settings are merged
                // into one image. Unchanged settings keep whatever RawPIF already held.
                PIFAssembler pif = new PIFAssembler(RawPIF);

                #endregion

                #region PointItem

                // Point records are 75 bytes each, starting at 7532. For example, index 2 starts
                // at 7532 + 150 = 7682.
                byteIdx = 7532;
                byteIdxBase = 75;


                for (int j = 0; j < Point.Count(); j++)
                {

                    if (Point[j].ChangedAreaNum) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char, Point[j].AreaNum); }
                    // Byte +2 splits into a 3-bit source (0xE0) and a 5-bit index-code number
                    // (0x1F).
                    if (Point[j].ChangedPointSource) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xE0, 3, PIFTypes.u_char, (byte)Point[j].PointSource); }
                    if (Point[j].ChangedPointIndexCode) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 5, PIFTypes.u_char, Point[j].PointIndexCode); }
                    if (Point[j].ChangedRfidPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 32, PIFTypes.bit_16, Point[j].RfidPoint); }
                    if (Point[j].ChangedRFIDAutoLearnedTrueFalse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, Point[j].RFIDAutoLearnedTrueFalse); }
                    if (Point[j].ChangedWirelessTransmitterInput1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput1); }
                    if (Point[j].ChangedWirelessTransmitterInput2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput2); }
                    if (Point[j].ChangedWirelessTransmitterInput3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput3); }
                    if (Point[j].ChangedWirelessTransmitterInput4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput4); }
                    if (Point[j].ChangedDebounceCount) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char, Point[j].DebounceCount); }
                    if (Point[j].ChangedPointOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char, Point[j].PointOutput); }
                    // The point texts are 32-byte slots at +10 and +42. The second ends at +73,
                    // inside the 75-byte record.
                    if (Point[j].ChangedPointTextEnglish) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 256, PIFTypes.ascii, Point[j].PointTextEnglish); }
                    if (Point[j].ChangedPointTextSecondLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 42, 0xFF, 256, PIFTypes.ascii, Point[j].PointTextSecondLanguage); }
                }



                #endregion

                #region RouteItem

                // Route records are 114 bytes each. Four records span 26132 to 26588, where
                // schedules start.
                byteIdx = 26132;
                byteIdxBase = 114;


                for (int j = 0; j < Route.Count(); j++)
                {

                    if (Route[j].ChangedPrimaryPathDevice) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char, (byte)Route[j].PrimaryPathDevice); }
                    if (Route[j].ChangedBackupPathDevice) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char, (byte)Route[j].BackupPathDevice); }
                    if (Route[j].ChangedCommFailOutputOnlyRouteGroup1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char, Route[j].CommFailOutputOnlyRouteGroup1); }
                    // From +3 onward, each event is one bit. The bits go from 0x80 down to 0x01
                    // within each byte, byte by byte through +34.
                    if (Route[j].ChangedSendUserText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool, Route[j].SendUserText); }
                    if (Route[j].ChangedSendPointText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x10, 1, PIFTypes.u_bool, Route[j].SendPointText); }
                    if (Route[j].ChangedPersonalNotificationCommTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool, Route[j].PersonalNotificationCommTrouble); }
                    if (Route[j].ChangedPersonalNotificationCommRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool, Route[j].PersonalNotificationCommRestore); }
                    if (Route[j].ChangedSkip) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x80, 1, PIFTypes.u_bool, Route[j].Skip); }
                    if (Route[j].ChangedListenIn) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x40, 1, PIFTypes.u_bool, Route[j].ListenIn); }
                    if (Route[j].ChangedRPSFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x20, 1, PIFTypes.u_bool, Route[j].RPSFail); }
                    if (Route[j].ChangedAccessGranted) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x10, 1, PIFTypes.u_bool, Route[j].AccessGranted); }
                    if (Route[j].ChangedDuress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x08, 1, PIFTypes.u_bool, Route[j].Duress); }
                    if (Route[j].ChangedUserAlarm7) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x04, 1, PIFTypes.u_bool, Route[j].UserAlarm7); }
                    if (Route[j].ChangedUserAlarm9) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x02, 1, PIFTypes.u_bool, Route[j].UserAlarm9); }
                    if (Route[j].ChangedBypassPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x01, 1, PIFTypes.u_bool, Route[j].BypassPoint); }
                    if (Route[j].ChangedForcedPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool, Route[j].ForcedPoint); }
                    if (Route[j].ChangedStatusAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool, Route[j].StatusAlarm); }
                    if (Route[j].ChangedStatusTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool, Route[j].StatusTrouble); }
                    if (Route[j].ChangedFireAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool, Route[j].FireAlarm); }
                    if (Route[j].ChangedFireTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool, Route[j].FireTrouble); }
                    if (Route[j].ChangedFireMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool, Route[j].FireMissing); }
                    if (Route[j].ChangedFireRestorationFromAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool, Route[j].FireRestorationFromAlarm); }
                    if (Route[j].ChangedFireRestorationFromTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool, Route[j].FireRestorationFromTrouble); }
                    if (Route[j].ChangedAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool, Route[j].Alarm); }
                    if (Route[j].ChangedTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool, Route[j].Trouble); }
                    if (Route[j].ChangedRestorationFromTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, Route[j].RestorationFromTrouble); }
                    if (Route[j].ChangedMissingAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool, Route[j].MissingAlarm); }
                    if (Route[j].ChangedMissingTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool, Route[j].MissingTrouble); }
                    if (Route[j].ChangedPointOpening) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool, Route[j].PointOpening); }
                    if (Route[j].ChangedPointClosing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool, Route[j].PointClosing); }
                    if (Route[j].ChangedExtraPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool, Route[j].ExtraPoint); }
                    if (Route[j].ChangedPointBusFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool, Route[j].PointBusFail); }
                    if (Route[j].ChangedAllPointsTested) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool, Route[j].AllPointsTested); }
                    if (Route[j].ChangedRestorationFromAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool, Route[j].RestorationFromAlarm); }
                    if (Route[j].ChangedFireCancel) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool, Route[j].FireCancel); }
                    if (Route[j].ChangedUserCodeAdded) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool, Route[j].UserCodeAdded); }
                    if (Route[j].ChangedServiceStart) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool, Route[j].ServiceStart); }
                    if (Route[j].ChangedServiceEnd) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool, Route[j].ServiceEnd); }
                    if (Route[j].ChangedSensorReset) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool, Route[j].SensorReset); }
                    if (Route[j].ChangedOutputSet) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x80, 1, PIFTypes.u_bool, Route[j].OutputSet); }
                    if (Route[j].ChangedOutputReset) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x40, 1, PIFTypes.u_bool, Route[j].OutputReset); }
                    if (Route[j].ChangedForceArm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x20, 1, PIFTypes.u_bool, Route[j].ForceArm); }
                    if (Route[j].ChangedCreateStatusReport) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x10, 1, PIFTypes.u_bool, Route[j].CreateStatusReport); }
                    if (Route[j].ChangedFireWalkStart) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x08, 1, PIFTypes.u_bool, Route[j].FireWalkStart); }
                    if (Route[j].ChangedFireWalkEnd) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x04, 1, PIFTypes.u_bool, Route[j].FireWalkEnd); }
                    if (Route[j].ChangedWalkTestStart) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x02, 1, PIFTypes.u_bool, Route[j].WalkTestStart); }
                    if (Route[j].ChangedWalkTestEnd) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x01, 1, PIFTypes.u_bool, Route[j].WalkTestEnd); }
                    if (Route[j].ChangedFailOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x80, 1, PIFTypes.u_bool, Route[j].FailOpen); }
                    if (Route[j].ChangedFailClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x40, 1, PIFTypes.u_bool, Route[j].FailClose); }
                    if (Route[j].ChangedAreaWatch) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x20, 1, PIFTypes.u_bool, Route[j].AreaWatch); }
                    if (Route[j].ChangedWalkTestPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x10, 1, PIFTypes.u_bool, Route[j].WalkTestPoint); }
                    if (Route[j].ChangedExtendCloseTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x08, 1, PIFTypes.u_bool, Route[j].ExtendCloseTime); }
                    if (Route[j].ChangedNonFireCancel) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x04, 1, PIFTypes.u_bool, Route[j].NonFireCancel); }
                    if (Route[j].ChangedStatusOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x02, 1, PIFTypes.u_bool, Route[j].StatusOpen); }
                    if (Route[j].ChangedOpening) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x01, 1, PIFTypes.u_bool, Route[j].Opening); }
                    if (Route[j].ChangedForcedClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x80, 1, PIFTypes.u_bool, Route[j].ForcedClose); }
                    if (Route[j].ChangedStatusClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x40, 1, PIFTypes.u_bool, Route[j].StatusClose); }
                    if (Route[j].ChangedClosing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x20, 1, PIFTypes.u_bool, Route[j].Closing); }
                    if (Route[j].ChangedTestReport) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x10, 1, PIFTypes.u_bool, Route[j].TestReport); }
                    if (Route[j].ChangedLogThreshold) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x08, 1, PIFTypes.u_bool, Route[j].LogThreshold); }
                    if (Route[j].ChangedLogOverflow) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x04, 1, PIFTypes.u_bool, Route[j].LogOverflow); }
                    if (Route[j].ChangedParameterChange) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x02, 1, PIFTypes.u_bool, Route[j].ParameterChange); }
                    if (Route[j].ChangedUserCodeTamper) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x01, 1, PIFTypes.u_bool, Route[j].UserCodeTamper); }
                    if (Route[j].ChangedUserCodeChange) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x80, 1, PIFTypes.u_bool, Route[j].UserCodeChange); }
                    if (Route[j].ChangedSkedExecute) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x40, 1, PIFTypes.u_bool, Route[j].SkedExecute); }
                    if (Route[j].ChangedSkedChange) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x20, 1, PIFTypes.u_bool, Route[j].SkedChange); }
                    if (Route[j].ChangedDateChange) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x10, 1, PIFTypes.u_bool, Route[j].DateChange); }
                    if (Route[j].ChangedTimeChange) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x08, 1, PIFTypes.u_bool, Route[j].TimeChange); }
                    if (Route[j].ChangedUserLevelSet) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x04, 1, PIFTypes.u_bool, Route[j].UserLevelSet); }
                    if (Route[j].ChangedValidAccess) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x02, 1, PIFTypes.u_bool, Route[j].ValidAccess); }
                    if (Route[j].ChangedInvalidAccess) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x01, 1, PIFTypes.u_bool, Route[j].InvalidAccess); }
                    if (Route[j].ChangedValidRemote) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x80, 1, PIFTypes.u_bool, Route[j].ValidRemote); }
                    if (Route[j].ChangedInvalidRemote) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x40, 1, PIFTypes.u_bool, Route[j].InvalidRemote); }
                    if (Route[j].ChangedCommFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x20, 1, PIFTypes.u_bool, Route[j].CommFail); }
                    if (Route[j].ChangedCommRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x10, 1, PIFTypes.u_bool, Route[j].CommRestoration); }
                    if (Route[j].ChangedPhoneFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x08, 1, PIFTypes.u_bool, Route[j].PhoneFail); }
                    if (Route[j].ChangedPhoneRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x04, 1, PIFTypes.u_bool, Route[j].PhoneRestoration); }
                    if (Route[j].ChangedSDIDeviceFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x02, 1, PIFTypes.u_bool, Route[j].SDIDeviceFail); }
                    if (Route[j].ChangedSDIDeviceRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 13, 0x01, 1, PIFTypes.u_bool, Route[j].SDIDeviceRestoration); }
                    if (Route[j].ChangedACFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x80, 1, PIFTypes.u_bool, Route[j].ACFail); }
                    if (Route[j].ChangedACRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x40, 1, PIFTypes.u_bool, Route[j].ACRestoration); }
                    if (Route[j].ChangedBatteryMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x20, 1, PIFTypes.u_bool, Route[j].BatteryMissing); }
                    if (Route[j].ChangedBatteryLow) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x10, 1, PIFTypes.u_bool, Route[j].BatteryLow); }
                    if (Route[j].ChangedBatteryRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x08, 1, PIFTypes.u_bool, Route[j].BatteryRestoration); }
                    if (Route[j].ChangedWatchDogReset) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x04, 1, PIFTypes.u_bool, Route[j].WatchDogReset); }
                    if (Route[j].ChangedSupervisoryNonFire) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x02, 1, PIFTypes.u_bool, Route[j].SupervisoryNonFire); }
                    if (Route[j].ChangedRemoteReset) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x01, 1, PIFTypes.u_bool, Route[j].RemoteReset); }
                    if (Route[j].ChangedChecksumFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x80, 1, PIFTypes.u_bool, Route[j].ChecksumFail); }
                    if (Route[j].ChangedMemoryFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x40, 1, PIFTypes.u_bool, Route[j].MemoryFail); }
                    if (Route[j].ChangedReBoot) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x20, 1, PIFTypes.u_bool, Route[j].ReBoot); }
                    if (Route[j].ChangedParameterChecksumFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x10, 1, PIFTypes.u_bool, Route[j].ParameterChecksumFail); }
                    if (Route[j].ChangedForcePerimeterInstant) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x08, 1, PIFTypes.u_bool, Route[j].ForcePerimeterInstant); }
                    if (Route[j].ChangedForcePerimeterDelay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x04, 1, PIFTypes.u_bool, Route[j].ForcePerimeterDelay); }
                    if (Route[j].ChangedStatusPerimeterInstantArmed) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x02, 1, PIFTypes.u_bool, Route[j].StatusPerimeterInstantArmed); }
                    if (Route[j].ChangedStatusPerimeterDelayArmed) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 15, 0x01, 1, PIFTypes.u_bool, Route[j].StatusPerimeterDelayArmed); }
                    if (Route[j].ChangedPerimeterInstant) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x80, 1, PIFTypes.u_bool, Route[j].PerimeterInstant); }
                    if (Route[j].ChangedPerimeterDelay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x40, 1, PIFTypes.u_bool, Route[j].PerimeterDelay); }
                    if (Route[j].ChangedDeleteUser) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x20, 1, PIFTypes.u_bool, Route[j].DeleteUser); }
                    if (Route[j].ChangedPointBusRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x10, 1, PIFTypes.u_bool, Route[j].PointBusRestore); }
                    if (Route[j].ChangedReserved) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x08, 1, PIFTypes.u_bool, Route[j].Reserved); }
                    if (Route[j].ChangedRFBatteryLow) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x04, 1, PIFTypes.u_bool, Route[j].RFBatteryLow); }
                    if (Route[j].ChangedRFBatteryRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x02, 1, PIFTypes.u_bool, Route[j].RFBatteryRestore); }
                    if (Route[j].ChangedRFTamperRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 16, 0x01, 1, PIFTypes.u_bool, Route[j].RFTamperRestore); }
                    if (Route[j].ChangedRFRcvrTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x80, 1, PIFTypes.u_bool, Route[j].RFRcvrTrouble); }
                    if (Route[j].ChangedReserved1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x40, 1, PIFTypes.u_bool, Route[j].Reserved1); }
                    if (Route[j].ChangedReserved2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x20, 1, PIFTypes.u_bool, Route[j].Reserved2); }
                    if (Route[j].ChangedReserved3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x10, 1, PIFTypes.u_bool, Route[j].Reserved3); }
                    if (Route[j].ChangedReserved4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x08, 1, PIFTypes.u_bool, Route[j].Reserved4); }
                    if (Route[j].ChangedRFExtraPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x04, 1, PIFTypes.u_bool, Route[j].RFExtraPoint); }
                    if (Route[j].ChangedRFRcvrRestoreFromTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x02, 1, PIFTypes.u_bool, Route[j].RFRcvrRestoreFromTrouble); }
                    if (Route[j].ChangedRFInterference) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 17, 0x01, 1, PIFTypes.u_bool, Route[j].RFInterference); }
                    if (Route[j].ChangedReserved5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x80, 1, PIFTypes.u_bool, Route[j].Reserved5); }
                    if (Route[j].ChangedReserved6) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x40, 1, PIFTypes.u_bool, Route[j].Reserved6); }
                    if (Route[j].ChangedRFTamperAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x20, 1, PIFTypes.u_bool, Route[j].RFTamperAlarm); }
                    if (Route[j].ChangedRFTamperTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x10, 1, PIFTypes.u_bool, Route[j].RFTamperTrouble); }
                    if (Route[j].ChangedReserved7) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x08, 1, PIFTypes.u_bool, Route[j].Reserved7); }
                    if (Route[j].ChangedEquipmentRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x04, 1, PIFTypes.u_bool, Route[j].EquipmentRestoration); }
                    if (Route[j].ChangedAssignCard) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x02, 1, PIFTypes.u_bool, Route[j].AssignCard); }
                    if (Route[j].ChangedDeleteCard) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x01, 1, PIFTypes.u_bool, Route[j].DeleteCard); }
                    if (Route[j].ChangedCycleDoor) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x80, 1, PIFTypes.u_bool, Route[j].CycleDoor); }
                    if (Route[j].ChangedDoorUnlocked) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x40, 1, PIFTypes.u_bool, Route[j].DoorUnlocked); }
                    if (Route[j].ChangedDoorSecured) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x20, 1, PIFTypes.u_bool, Route[j].DoorSecured); }
                    if (Route[j].ChangedNoEntryAccessDenied) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x10, 1, PIFTypes.u_bool, Route[j].NoEntryAccessDenied); }
                    if (Route[j].ChangedDoorLeftOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x08, 1, PIFTypes.u_bool, Route[j].DoorLeftOpen); }
                    if (Route[j].ChangedDoorRequest) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x04, 1, PIFTypes.u_bool, Route[j].DoorRequest); }
                    if (Route[j].ChangedNetworkFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x02, 1, PIFTypes.u_bool, Route[j].NetworkFail); }
                    if (Route[j].ChangedNetworkRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 19, 0x01, 1, PIFTypes.u_bool, Route[j].NetworkRestore); }
                    if (Route[j].ChangedNetworkCondition) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x80, 1, PIFTypes.u_bool, Route[j].NetworkCondition); }
                    if (Route[j].ChangedEquipmentFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x40, 1, PIFTypes.u_bool, Route[j].EquipmentFail); }
                    if (Route[j].ChangedStatusSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x20, 1, PIFTypes.u_bool, Route[j].StatusSupervisory); }
                    if (Route[j].ChangedFireSupervisoryRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x10, 1, PIFTypes.u_bool, Route[j].FireSupervisoryRestore); }
                    if (Route[j].ChangedFireSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x08, 1, PIFTypes.u_bool, Route[j].FireSupervisory); }
                    if (Route[j].ChangedFireSupervisoryTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x04, 1, PIFTypes.u_bool, Route[j].FireSupervisoryTrouble); }
                    if (Route[j].ChangedFireSupervisoryTroubleRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x02, 1, PIFTypes.u_bool, Route[j].FireSupervisoryTroubleRestore); }
                    if (Route[j].ChangedUndefined) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x01, 1, PIFTypes.u_bool, Route[j].Undefined); }
                    if (Route[j].ChangedStatusFireSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x80, 1, PIFTypes.u_bool, Route[j].StatusFireSupervisory); }
                    if (Route[j].ChangedExtraAccount) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x40, 1, PIFTypes.u_bool, Route[j].ExtraAccount); }
                    if (Route[j].ChangedLowSignalStrength) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x20, 1, PIFTypes.u_bool, Route[j].LowSignalStrength); }
                    if (Route[j].ChangedRFRcvrTamper) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x10, 1, PIFTypes.u_bool, Route[j].RFRcvrTamper); }
                    if (Route[j].ChangedRFRcvrRestoreFromTamper) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x08, 1, PIFTypes.u_bool, Route[j].RFRcvrRestoreFromTamper); }
                    if (Route[j].ChangedStatusFireAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x04, 1, PIFTypes.u_bool, Route[j].StatusFireAlarm); }
                    if (Route[j].ChangedStatusFireTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x02, 1, PIFTypes.u_bool, Route[j].StatusFireTrouble); }
                    if (Route[j].ChangedRFInterferenceRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 21, 0x01, 1, PIFTypes.u_bool, Route[j].RFInterferenceRestoration); }
                    if (Route[j].ChangedStatusRFBatteryLow) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x80, 1, PIFTypes.u_bool, Route[j].StatusRFBatteryLow); }
                    if (Route[j].ChangedStatusRFTamperAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x40, 1, PIFTypes.u_bool, Route[j].StatusRFTamperAlarm); }
                    if (Route[j].ChangedStatusRFTamperTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x20, 1, PIFTypes.u_bool, Route[j].StatusRFTamperTrouble); }
                    if (Route[j].ChangedSensorTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x10, 1, PIFTypes.u_bool, Route[j].SensorTrouble); }
                    if (Route[j].ChangedSensorTroubleRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x08, 1, PIFTypes.u_bool, Route[j].SensorTroubleRestore); }
                    if (Route[j].ChangedStatusFireMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x04, 1, PIFTypes.u_bool, Route[j].StatusFireMissing); }
                    if (Route[j].ChangedStatusMissingAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x02, 1, PIFTypes.u_bool, Route[j].StatusMissingAlarm); }
                    if (Route[j].ChangedStatusMissingTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 22, 0x01, 1, PIFTypes.u_bool, Route[j].StatusMissingTrouble); }
                    if (Route[j].ChangedStatusDoorForced) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x80, 1, PIFTypes.u_bool, Route[j].StatusDoorForced); }
                    if (Route[j].ChangedDoorLocked) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x40, 1, PIFTypes.u_bool, Route[j].DoorLocked); }
                    if (Route[j].ChangedMissingFireSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x20, 1, PIFTypes.u_bool, Route[j].MissingFireSupervisory); }
                    if (Route[j].ChangedMissingSupervisoryNonFire) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x10, 1, PIFTypes.u_bool, Route[j].MissingSupervisoryNonFire); }
                    if (Route[j].ChangedStatusMissingFireSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x08, 1, PIFTypes.u_bool, Route[j].StatusMissingFireSupervisory); }
                    if (Route[j].ChangedStatusMissingSupervisoryNonFire) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x04, 1, PIFTypes.u_bool, Route[j].StatusMissingSupervisoryNonFire); }
                    if (Route[j].ChangedStatusDoorLeftOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x02, 1, PIFTypes.u_bool, Route[j].StatusDoorLeftOpen); }
                    if (Route[j].ChangedFailToExecute) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 23, 0x01, 1, PIFTypes.u_bool, Route[j].FailToExecute); }
                    if (Route[j].ChangedUndefined1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x80, 1, PIFTypes.u_bool, Route[j].Undefined1); }
                    if (Route[j].ChangedUndefined2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x40, 1, PIFTypes.u_bool, Route[j].Undefined2); }
                    if (Route[j].ChangedUndefined3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x20, 1, PIFTypes.u_bool, Route[j].Undefined3); }
                    if (Route[j].ChangedUndefined4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x10, 1, PIFTypes.u_bool, Route[j].Undefined4); }
                    if (Route[j].ChangedUndefined5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x08, 1, PIFTypes.u_bool, Route[j].Undefined5); }
                    if (Route[j].ChangedUndefined6) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x04, 1, PIFTypes.u_bool, Route[j].Undefined6); }
                    if (Route[j].ChangedUndefined7) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x02, 1, PIFTypes.u_bool, Route[j].Undefined7); }
                    if (Route[j].ChangedUndefined8) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0x01, 1, PIFTypes.u_bool, Route[j].Undefined8); }
                    if (Route[j].ChangedAnalogService) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x80, 1, PIFTypes.u_bool, Route[j].AnalogService); }
                    if (Route[j].ChangedAnalogRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x40, 1, PIFTypes.u_bool, Route[j].AnalogRestore); }
                    if (Route[j].ChangedStatusAnalogService) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x20, 1, PIFTypes.u_bool, Route[j].StatusAnalogService); }
                    if (Route[j].ChangedTestFailed) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x10, 1, PIFTypes.u_bool, Route[j].TestFailed); }
                    if (Route[j].ChangedExternalDevice) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x08, 1, PIFTypes.u_bool, Route[j].ExternalDevice); }
                    if (Route[j].ChangedCustomFunctionExecuted) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x04, 1, PIFTypes.u_bool, Route[j].CustomFunctionExecuted); }
                    if (Route[j].ChangedLowTemperature) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x02, 1, PIFTypes.u_bool, Route[j].LowTemperature); }
                    if (Route[j].ChangedLowTemperatureRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 25, 0x01, 1, PIFTypes.u_bool, Route[j].LowTemperatureRestore); }
                    if (Route[j].ChangedUndefined9) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x80, 1, PIFTypes.u_bool, Route[j].Undefined9); }
                    if (Route[j].ChangedUnverifiedEvent) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x40, 1, PIFTypes.u_bool, Route[j].UnverifiedEvent); }
                    if (Route[j].ChangedPrinterStatus) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x20, 1, PIFTypes.u_bool, Route[j].PrinterStatus); }
                    if (Route[j].ChangedAbort) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x10, 1, PIFTypes.u_bool, Route[j].Abort); }
                    if (Route[j].ChangedServiceRequest) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x08, 1, PIFTypes.u_bool, Route[j].ServiceRequest); }
                    if (Route[j].ChangedOutputState) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x04, 1, PIFTypes.u_bool, Route[j].OutputState); }
                    if (Route[j].ChangedOutputStateRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x02, 1, PIFTypes.u_bool, Route[j].OutputStateRestore); }
                    if (Route[j].ChangedBypassRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 26, 0x01, 1, PIFTypes.u_bool, Route[j].BypassRestore); }
                    if (Route[j].ChangedAlarmSilenced) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x80, 1, PIFTypes.u_bool, Route[j].AlarmSilenced); }
                    if (Route[j].ChangedAlarmPanelSubstitution) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x40, 1, PIFTypes.u_bool, Route[j].AlarmPanelSubstitution); }
                    if (Route[j].ChangedGasAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x20, 1, PIFTypes.u_bool, Route[j].GasAlarm); }
                    if (Route[j].ChangedGasTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x10, 1, PIFTypes.u_bool, Route[j].GasTrouble); }
                    if (Route[j].ChangedGasMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x08, 1, PIFTypes.u_bool, Route[j].GasMissing); }
                    if (Route[j].ChangedGasRestorationFromAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x04, 1, PIFTypes.u_bool, Route[j].GasRestorationFromAlarm); }
                    if (Route[j].ChangedGasRestorationFromTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x02, 1, PIFTypes.u_bool, Route[j].GasRestorationFromTrouble); }
                    if (Route[j].ChangedGasSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 27, 0x01, 1, PIFTypes.u_bool, Route[j].GasSupervisory); }
                    if (Route[j].ChangedGasSupervisoryRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x80, 1, PIFTypes.u_bool, Route[j].GasSupervisoryRestoration); }
                    if (Route[j].ChangedGasAlarmCancel) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x40, 1, PIFTypes.u_bool, Route[j].GasAlarmCancel); }
                    if (Route[j].ChangedStatusGasAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x20, 1, PIFTypes.u_bool, Route[j].StatusGasAlarm); }
                    if (Route[j].ChangedStatusGasTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x10, 1, PIFTypes.u_bool, Route[j].StatusGasTrouble); }
                    if (Route[j].ChangedStatusGasSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x08, 1, PIFTypes.u_bool, Route[j].StatusGasSupervisory); }
                    if (Route[j].ChangedStatusGasMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x04, 1, PIFTypes.u_bool, Route[j].StatusGasMissing); }
                    if (Route[j].ChangedMedicalAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x02, 1, PIFTypes.u_bool, Route[j].MedicalAlarm); }
                    if (Route[j].ChangedMedicalAlarmRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 28, 0x01, 1, PIFTypes.u_bool, Route[j].MedicalAlarmRestoration); }
                    if (Route[j].ChangedHoldUpAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x80, 1, PIFTypes.u_bool, Route[j].HoldUpAlarm); }
                    if (Route[j].ChangedHoldUpTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x40, 1, PIFTypes.u_bool, Route[j].HoldUpTrouble); }
                    if (Route[j].ChangedHoldUpMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x20, 1, PIFTypes.u_bool, Route[j].HoldUpMissing); }
                    if (Route[j].ChangedHoldUpRestorationFromAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x10, 1, PIFTypes.u_bool, Route[j].HoldUpRestorationFromAlarm); }
                    if (Route[j].ChangedHoldUpRestorationFromTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x08, 1, PIFTypes.u_bool, Route[j].HoldUpRestorationFromTrouble); }
                    if (Route[j].ChangedHoldUpSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x04, 1, PIFTypes.u_bool, Route[j].HoldUpSupervisory); }
                    if (Route[j].ChangedHoldUpSupervisoryRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x02, 1, PIFTypes.u_bool, Route[j].HoldUpSupervisoryRestoration); }
                    if (Route[j].ChangedStatusHoldUpAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 29, 0x01, 1, PIFTypes.u_bool, Route[j].StatusHoldUpAlarm); }
                    if (Route[j].ChangedStatusHoldUpTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x80, 1, PIFTypes.u_bool, Route[j].StatusHoldUpTrouble); }
                    if (Route[j].ChangedStatusHoldUpSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x40, 1, PIFTypes.u_bool, Route[j].StatusHoldUpSupervisory); }
                    if (Route[j].ChangedStatusHoldUpMissing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x20, 1, PIFTypes.u_bool, Route[j].StatusHoldUpMissing); }
                    if (Route[j].ChangedHighTempAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x10, 1, PIFTypes.u_bool, Route[j].HighTempAlarm); }
                    if (Route[j].ChangedHighTempAlarmRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x08, 1, PIFTypes.u_bool, Route[j].HighTempAlarmRestoration); }
                    if (Route[j].ChangedStatusHighTempAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x04, 1, PIFTypes.u_bool, Route[j].StatusHighTempAlarm); }
                    if (Route[j].ChangedWaterAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x02, 1, PIFTypes.u_bool, Route[j].WaterAlarm); }
                    if (Route[j].ChangedWaterAlarmRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 30, 0x01, 1, PIFTypes.u_bool, Route[j].WaterAlarmRestoration); }
                    if (Route[j].ChangedStatusWaterAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x80, 1, PIFTypes.u_bool, Route[j].StatusWaterAlarm); }
                    if (Route[j].ChangedBatteryTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x40, 1, PIFTypes.u_bool, Route[j].BatteryTrouble); }
                    if (Route[j].ChangedBatteryTroubleRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x20, 1, PIFTypes.u_bool, Route[j].BatteryTroubleRestoration); }
                    if (Route[j].ChangedTamperAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x10, 1, PIFTypes.u_bool, Route[j].TamperAlarm); }
                    if (Route[j].ChangedTamperAlarmRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x08, 1, PIFTypes.u_bool, Route[j].TamperAlarmRestore); }
                    if (Route[j].ChangedPanicAlarm) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x04, 1, PIFTypes.u_bool, Route[j].PanicAlarm); }
                    if (Route[j].ChangedPanicAlarmRestoration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x02, 1, PIFTypes.u_bool, Route[j].PanicAlarmRestoration); }
                    if (Route[j].ChangedMissingGasSupervisory) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 31, 0x01, 1, PIFTypes.u_bool, Route[j].MissingGasSupervisory); }
                    if (Route[j].ChangedUndefined10) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x80, 1, PIFTypes.u_bool, Route[j].Undefined10); }
                    if (Route[j].ChangedUndefined11) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x40, 1, PIFTypes.u_bool, Route[j].Undefined11); }
                    if (Route[j].ChangedUndefined12) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x20, 1, PIFTypes.u_bool, Route[j].Undefined12); }
                    if (Route[j].ChangedUndefined13) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x10, 1, PIFTypes.u_bool, Route[j].Undefined13); }
                    if (Route[j].ChangedUndefined14) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x08, 1, PIFTypes.u_bool, Route[j].Undefined14); }
                    if (Route[j].ChangedUndefined15) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x04, 1, PIFTypes.u_bool, Route[j].Undefined15); }
                    if (Route[j].ChangedUndefined16) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x02, 1, PIFTypes.u_bool, Route[j].Undefined16); }
                    if (Route[j].ChangedUndefined17) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0x01, 1, PIFTypes.u_bool, Route[j].Undefined17); }
                    if (Route[j].ChangedUndefined18) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x80, 1, PIFTypes.u_bool, Route[j].Undefined18); }
                    if (Route[j].ChangedUndefined19) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x40, 1, PIFTypes.u_bool, Route[j].Undefined19); }
                    if (Route[j].ChangedUndefined20) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x20, 1, PIFTypes.u_bool, Route[j].Undefined20); }
                    if (Route[j].ChangedUndefined21) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x10, 1, PIFTypes.u_bool, Route[j].Undefined21); }
                    if (Route[j].ChangedUndefined22) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x08, 1, PIFTypes.u_bool, Route[j].Undefined22); }
                    if (Route[j].ChangedUndefined23) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x04, 1, PIFTypes.u_bool, Route[j].Undefined23); }
                    if (Route[j].ChangedUndefined24) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x02, 1, PIFTypes.u_bool, Route[j].Undefined24); }
                    if (Route[j].ChangedUndefined25) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 33, 0x01, 1, PIFTypes.u_bool, Route[j].Undefined25); }
                    if (Route[j].ChangedUndefined26) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x80, 1, PIFTypes.u_bool, Route[j].Undefined26); }
                    if (Route[j].ChangedUndefined27) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x40, 1, PIFTypes.u_bool, Route[j].Undefined27); }
                    if (Route[j].ChangedUndefined28) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x20, 1, PIFTypes.u_bool, Route[j].Undefined28); }
                    if (Route[j].ChangedUndefined29) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x10, 1, PIFTypes.u_bool, Route[j].Undefined29); }
                    if (Route[j].ChangedUndefined30) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x08, 1, PIFTypes.u_bool, Route[j].Undefined30); }
                    if (Route[j].ChangedUndefined31) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x04, 1, PIFTypes.u_bool, Route[j].Undefined31); }
                    if (Route[j].ChangedUndefined32) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x02, 1, PIFTypes.u_bool, Route[j].Undefined32); }
                    if (Route[j].ChangedUndefined33) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x01, 1, PIFTypes.u_bool, Route[j].Undefined33); }
                    // The four notification route bytes sit at +35 to +38, right after the last
                    // event bit byte.
                    if (Route[j].ChangedPersonalNotificationRoute1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 35, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute1); }
                    if (Route[j].ChangedPersonalNotificationRoute2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute2); }
                    if (Route[j].ChangedPersonalNotificationRoute3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 37, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute3); }
                    if (Route[j].ChangedPersonalNotificationRoute4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 38, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute4); }
                    if (Route[j].ChangedAESKeySizeInBits) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 39, 0x03, 8, PIFTypes.u_char, Route[j].AESKeySizeInBits); }
                    // The key data is 256 bits, which is 32 bytes, at +40 to +71.
                    if (Route[j].ChangedAESKeyData) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 40, 0x00, 256, PIFTypes.array8, Route[j].AESKeyData); }
                }



                #endregion

                #region ShortcutsItem

                // Shortcut records are 3 bytes each. Thirty-two records span 27292 to 27388, where
                // levels start.
                byteIdx = 27292;
                byteIdxBase = 3;


                for (int j = 0; j < Shortcuts.Count(); j++)
                {

                    if (Shortcuts[j].ChangedUITaskIndex) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char, (byte)Shortcuts[j].UITaskIndex); }
                    // Keypads 1–8 use 16-bit masks starting at +1, and keypads 9–16 use 8-bit
                    // masks at +2.
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x8000, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum1); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x4000, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum2); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x2000, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum3); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x1000, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum4); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x0800, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum5); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum6) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x0400, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum6); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum7) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x0200, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum7); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum8) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x0100, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum8); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum9) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x80, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum9); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum10) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x40, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum10); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum11) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x20, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum11); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum12) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x10, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum12); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum13) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x08, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum13); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum14) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x04, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum14); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum15) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x02, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum15); }
                    if (Shortcuts[j].ChangedAvailableOnSDI2KeypadNum16) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x01, 1, PIFTypes.u_bool, Shortcuts[j].AvailableOnSDI2KeypadNum16); }
                }



                #endregion

                #region EthernetCommunicatorModuleItem

                // Ethernet module records are 1024 bytes each. Three records span 86503 to 89575,
                // where octo inputs start.
                byteIdx = 86503;
                byteIdxBase = 1024;


                for (int j = 0; j < EthernetCommunicatorModule.Count(); j++)
                {

                    if (EthernetCommunicatorModule[j].ChangedCommunicatorModuleTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].CommunicatorModuleTamperEnable); }
                    if (EthernetCommunicatorModule[j].ChangedDHCPEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].DHCPEnable); }
                    if (EthernetCommunicatorModule[j].ChangedIPv6Mode) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].IPv6Mode); }
                    if (EthernetCommunicatorModule[j].ChangedUPnPEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].UPnPEnable); }
                    if (EthernetCommunicatorModule[j].ChangedWebAccessEnableB420Only) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].WebAccessEnableB420Only); }
                    // The four IPv4 values are 32 bits (4 bytes) each, at +2, +6, +10 and +14.
                    if (EthernetCommunicatorModule[j].ChangedIPv4Address) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4Address); }
                    if (EthernetCommunicatorModule[j].ChangedIPv4SubnetMask) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4SubnetMask); }
                    if (EthernetCommunicatorModule[j].ChangedIPv4DefaultGateway) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4DefaultGateway); }
                    if (EthernetCommunicatorModule[j].ChangedIPv4DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4DNSServerIPAddress); }
                    // The IPv6 values are 128 bits, which is 16 bytes each.
                    if (EthernetCommunicatorModule[j].ChangedReservedIPv6Address) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].ReservedIPv6Address); }
                    if (EthernetCommunicatorModule[j].ChangedReservedIPv6SubnetPrefixLength) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x7F, 8, PIFTypes.u_char, EthernetCommunicatorModule[j].ReservedIPv6SubnetPrefixLength); }
                    if (EthernetCommunicatorModule[j].ChangedReservedIPv6DefaultGateway) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 35, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].ReservedIPv6DefaultGateway); }
                    if (EthernetCommunicatorModule[j].ChangedIPv6DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 51, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].IPv6DNSServerIPAddress); }
                    if (EthernetCommunicatorModule[j].ChangedLocalPortNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 67, 0xFFFF, 16, PIFTypes.bit_16, EthernetCommunicatorModule[j].LocalPortNumber); }
                    if (EthernetCommunicatorModule[j].ChangedArpCacheTimeout) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 71, 0x03FF, 16, PIFTypes.bit_16, EthernetCommunicatorModule[j].ArpCacheTimeout); }
                    if (EthernetCommunicatorModule[j].ChangedUnitHostname) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 165, 0x00, 512, PIFTypes.ascii, EthernetCommunicatorModule[j].UnitHostname); }
                    if (EthernetCommunicatorModule[j].ChangedUnitDescription) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 229, 0x00, 160, PIFTypes.ascii, EthernetCommunicatorModule[j].UnitDescription); }
                    if (EthernetCommunicatorModule[j].ChangedTCPKeepAliveTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 249, 0xFF, 8, PIFTypes.ascii, EthernetCommunicatorModule[j].TCPKeepAliveTime); }
                    // The test addresses are 256-byte text slots, at +250 and +528.
                    if (EthernetCommunicatorModule[j].ChangedIPv4TestAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 250, 0x00, 2048, PIFTypes.ascii, EthernetCommunicatorModule[j].IPv4TestAddress); }
                    if (EthernetCommunicatorModule[j].ChangedAlternateIPv4DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 506, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].AlternateIPv4DNSServerIPAddress); }
                    if (EthernetCommunicatorModule[j].ChangedAlternateIPv6DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 510, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].AlternateIPv6DNSServerIPAddress); }
                    if (EthernetCommunicatorModule[j].ChangedIPv6TestAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 528, 0x00, 2048, PIFTypes.ascii, EthernetCommunicatorModule[j].IPv6TestAddress); }
                }




                #endregion

                #region PowerSupplyItem

                // The power supply flags take one byte per record. Eight bytes end at 89619.
                byteIdx = 89611;
                byteIdxBase = 1;


                for (int j = 0; j < PowerSupply.Count(); j++)
                {

                    if (PowerSupply[j].ChangedPowerSupplyEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, PowerSupply[j].PowerSupplyEnable); }
                    if (PowerSupply[j].ChangedPowerSupplyEnclosureTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, PowerSupply[j].PowerSupplyEnclosureTamperEnable); }
                    if (PowerSupply[j].ChangedOneOrTwoBatteries) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, PowerSupply[j].OneOrTwoBatteries); }
                }




                #endregion

                #region CellularModuleItem

                // The cellular block runs from 97807 up to 98747, which is 940 bytes.
                byteIdx = 97807;


                if (CellularModule.ChangedReservedForModemFirmwareUpdate) { pif.ToPIF(byteIdx, 0x80, 1, PIFTypes.u_bool, CellularModule.ReservedForModemFirmwareUpdate); }
                if (CellularModule.ChangedInboundSMS) { pif.ToPIF(byteIdx, 0x40, 1, PIFTypes.u_bool, CellularModule.InboundSMS); }
                if (CellularModule.ChangedReservedForRadioResponseTimeout) { pif.ToPIF(byteIdx + 1, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReservedForRadioResponseTimeout); }
                if (CellularModule.ChangedModemResetPeriod) { pif.ToPIF(byteIdx + 3, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ModemResetPeriod); }
                if (CellularModule.ChangedSessionKeepAlivePeriod) { pif.ToPIF(byteIdx + 5, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.SessionKeepAlivePeriod); }
                if (CellularModule.ChangedInactivityTimeout) { pif.ToPIF(byteIdx + 7, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.InactivityTimeout); }
                if (CellularModule.ChangedReportingDelayForLowSignalStrength) { pif.ToPIF(byteIdx + 9, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReportingDelayForLowSignalStrength); }
                if (CellularModule.ChangedReportingDelayForNoService) { pif.ToPIF(byteIdx + 11, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReportingDelayForNoService); }
                if (CellularModule.ChangedReportingDelayForOnly1TowerConnection) { pif.ToPIF(byteIdx + 13, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReportingDelayForOnly1TowerConnection); }
                if (CellularModule.ChangedOutgoingSMSLength) { pif.ToPIF(byteIdx + 15, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.OutgoingSMSLength); }
                if (CellularModule.ChangedModuleUniqueIdentifier) { pif.ToPIF(byteIdx + 17, 0x00, 160, PIFTypes.ascii, CellularModule.ModuleUniqueIdentifier); }
                if (CellularModule.ChangedIPv4TestAddress) { pif.ToPIF(byteIdx + 37, 0x00, 2048, PIFTypes.ascii, CellularModule.IPv4TestAddress); }
                if (CellularModule.ChangedDataPlanIdentifier) { pif.ToPIF(byteIdx + 549, 0x00, 160, PIFTypes.ascii, CellularModule.DataPlanIdentifier); }




                #endregion

                #region PersonalNotificationItem

                // Sixteen 256-byte destination slots start here. They reach 102843, short of the
                // keypad block at 102947.
                byteIdx = 98747;


                if (PersonalNotification.ChangedPersonalNotificationDestination1) { pif.ToPIF(byteIdx, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination1); }
                if (PersonalNotification.ChangedPersonalNotificationDestination2) { pif.ToPIF(byteIdx + 256, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination2); }
                if (PersonalNotification.ChangedPersonalNotificationDestination3) { pif.ToPIF(byteIdx + 512, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination3); }
                if (PersonalNotification.ChangedPersonalNotificationDestination4) { pif.ToPIF(byteIdx + 768, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination4); }
                if (PersonalNotification.ChangedPersonalNotificationDestination5) { pif.ToPIF(byteIdx + 1024, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination5); }
                if (PersonalNotification.ChangedPersonalNotificationDestination6) { pif.ToPIF(byteIdx + 1280, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination6); }
                if (PersonalNotification.ChangedPersonalNotificationDestination7) { pif.ToPIF(byteIdx + 1536, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination7); }
                if (PersonalNotification.ChangedPersonalNotificationDestination8) { pif.ToPIF(byteIdx + 1792, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination8); }
                if (PersonalNotification.ChangedPersonalNotificationDestination9) { pif.ToPIF(byteIdx + 2048, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination9); }
                if (PersonalNotification.ChangedPersonalNotificationDestination10) { pif.ToPIF(byteIdx + 2304, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination10); }
                if (PersonalNotification.ChangedPersonalNotificationDestination11) { pif.ToPIF(byteIdx + 2560, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination11); }
                if (PersonalNotification.ChangedPersonalNotificationDestination12) { pif.ToPIF(byteIdx + 2816, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination12); }
                if (PersonalNotification.ChangedPersonalNotificationDestination13) { pif.ToPIF(byteIdx + 3072, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination13); }
                if (PersonalNotification.ChangedPersonalNotificationDestination14) { pif.ToPIF(byteIdx + 3328, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination14); }
                if (PersonalNotification.ChangedPersonalNotificationDestination15) { pif.ToPIF(byteIdx + 3584, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination15); }
                if (PersonalNotification.ChangedPersonalNotificationDestination16) { pif.ToPIF(byteIdx + 3840, 0x00, 2048, PIFTypes.ascii, PersonalNotification.PersonalNotificationDestination16); }




                #endregion


            }
            catch (Exception x)
            {
                // The message joins the inner message and stack trace directly with no separator.
                // The inner exception is not kept as InnerException.
                throw new Exception("Conversion of panel settings to GV4 Step4 programming format failed. " + x.Message + x.StackTrace);
            }

            return RawPIF;
        }
    }
}
