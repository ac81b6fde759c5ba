/*
 * Packs the panel settings held in this partial class into the B Series programming image and
 * returns RawPIF. One PIFAssembler is built over RawPIF, and each setting group then writes into
 * its own block at a hard-coded start offset. A repeated group also sets a record length and
 * reaches record j at byteIdx + j × byteIdxBase. Every field is handed over only when its Changed
 * flag is set. Each call passes the absolute byte offset, a bit mask, a width in bits, an encoding
 * tag and the value. Any exception is rethrown as a plain Exception that carries the original
 * message and stack trace as text.
 */
using AutoMapper;
using BasePanel;
using BasePanel.PIF;
using System;
using System.Linq;
using DoorItem = GV4Step3Panel.Items.DoorItem;
using LegacyKeypadItem = GV4Step3Panel.Items.LegacyKeypadItem;
using PrintersItem = GV4Step3Panel.Items.PrintersItem;
using RfRepeaterItem = GV4Step3Panel.Items.RfRepeaterItem;
using SkedsItem = GV3Step2Panel.Items.SkedsItem;
using TokenTableItem = GV3Step2Panel.Items.TokenTableItem;

namespace US1BPanel.Items
{
    public partial class US1BItems : BasePIFItems
    {



        /// <summary>
        /// Serializes every settings group in a fixed sequence through one assembler and returns
        /// the image array. Each block restarts from its own literal offset, so no block depends on
        /// where the previous one stopped writing. Within a block, each field's position is a fixed
        /// offset added to the block or record start. Those offsets, masks and widths must match
        /// the image layout exactly, because nothing here checks for overlap or bounds.
        /// </summary>
        public override byte[] ToPIF()
        {
            // The whole body sits inside one try. A failure in any block skips all the blocks
            // after it, and this method does nothing to undo fields already handed to the
            // assembler before the failure.
            try
            {
                #region Setup


                // byteIdx holds the start of the block being written. Each region overwrites it
                // with a literal value rather than advancing it from the previous block.
                int byteIdx = 0;
                // byteIdxBase is the record length for repeated groups. Single-record groups leave
                // it holding the previous group's value and never read it, so the stale value is
                // harmless.
                int byteIdxBase = 0;
                // A single assembler serves the whole method, and every write below goes through
                // it. It is constructed from RawPIF, the same array reference that the method
                // returns at the end.
                PIFAssembler pif = new PIFAssembler(RawPIF);

                #endregion

                #region Datalock

                // The datalock block starts at byte 0. Its fields cover bytes 0 to 2, and the area
                // records begin at byte 4.
                byteIdx = 0;

                // DataLockCode is read through a cast to _DatalockItem. If Datalock is some other
                // type, the cast throws InvalidCastException, which the catch at the end rewraps.
                // A width of 16 bits with array8 encoding covers bytes 0 and 1.
                if (Datalock.ChangedDataLockCode) { pif.ToPIF(byteIdx, 0xFFFF, 16, PIFTypes.array8, ((_DatalockItem)Datalock).DataLockCode); }
                // The version number is cast to byte and written as a whole byte at offset 2, with
                // mask 0xFF and width 8.
                if (Datalock.ChangedPifVersionNumber) { pif.ToPIF(byteIdx + 2, 0xFF, 8, PIFTypes.u_char, (byte)Datalock.PifVersionNumber); }

                #endregion

                #region AreaItem

                // Area records start at byte 4, directly after the datalock block.
                byteIdx = 4;
                // Each area record is 147 bytes long. The Phone block starts at 4708, and 4708 - 4
                // = 4704 = 32 × 147, so exactly 32 records fit between the two. A 33rd record
                // would begin at 4708, inside the Phone block.
                byteIdxBase = 147;


                // Record j begins at 4 + j × 147, and each field adds its fixed offset within the
                // record. For j = 2 the record starts at 298, so AreaOn at +3 lands at byte 301.
                // Count() from System.Linq is evaluated again on each test of the loop condition.
                for (int j = 0; j < Area.Count(); j++)
                {

                    // Bytes +0 and +1 of each area record are not written here. The first field
                    // written is ForceBypassArmMax, a whole byte at +2. A field whose Changed flag
                    // is false gets no ToPIF call, so this method leaves its bytes alone.
                    if (Area[j].ChangedForceBypassArmMax) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char, Area[j].ForceBypassArmMax); }
                    // Byte +3 packs seven independent one-bit flags, each with a single-bit mask
                    // and width 1. Bit 0x10 of this byte is not written by any line here.
                    if (Area[j].ChangedAreaOn) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool, Area[j].AreaOn); }
                    if (Area[j].ChangedFailToOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x40, 1, PIFTypes.u_bool, Area[j].FailToOpen); }
                    if (Area[j].ChangedFailToClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool, Area[j].FailToClose); }
                    if (Area[j].ChangedAcctOC) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x08, 1, PIFTypes.u_bool, Area[j].AcctOC); }
                    if (Area[j].ChangedEarlyAmbushEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool, Area[j].EarlyAmbushEnable); }
                    if (Area[j].ChangedOCInWindow) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool, Area[j].OCInWindow); }
                    if (Area[j].ChangedTwoManRule) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x01, 1, PIFTypes.u_bool, Area[j].TwoManRule); }
                    // Byte +4 carries seven flags, from 0x80 down to 0x02. Its lowest bit 0x01 is
                    // not written.
                    if (Area[j].ChangedBellTest) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x80, 1, PIFTypes.u_bool, Area[j].BellTest); }
                    if (Area[j].ChangedAutoWatchMode) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x40, 1, PIFTypes.u_bool, Area[j].AutoWatchMode); }
                    if (Area[j].ChangedSharedArea) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x20, 1, PIFTypes.u_bool, Area[j].SharedArea); }
                    if (Area[j].ChangedExitTone) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x10, 1, PIFTypes.u_bool, Area[j].ExitTone); }
                    if (Area[j].ChangedAssociateArea) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x08, 1, PIFTypes.u_bool, Area[j].AssociateArea); }
                    if (Area[j].ChangedMasterArea) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x04, 1, PIFTypes.u_bool, Area[j].MasterArea); }
                    if (Area[j].ChangedUseAccountText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x02, 1, PIFTypes.u_bool, Area[j].UseAccountText); }
                    // Byte +5 carries seven flags as well. Bit 0x04 is the one position not
                    // written in this byte.
                    if (Area[j].ChangedDelayRestorals) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x80, 1, PIFTypes.u_bool, Area[j].DelayRestorals); }
                    if (Area[j].ChangedSingleRing) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x40, 1, PIFTypes.u_bool, Area[j].SingleRing); }
                    if (Area[j].ChangedAutoClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x20, 1, PIFTypes.u_bool, Area[j].AutoClose); }
                    if (Area[j].ChangedExitTimeRestartSIA) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x10, 1, PIFTypes.u_bool, Area[j].ExitTimeRestartSIA); }
                    if (Area[j].ChangedAllOnNoExitSIA) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x08, 1, PIFTypes.u_bool, Area[j].AllOnNoExitSIA); }
                    if (Area[j].ChangedExitDelayWarningSIA) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x02, 1, PIFTypes.u_bool, Area[j].ExitDelayWarningSIA); }
                    if (Area[j].ChangedEntryDelayWarningSIA) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x01, 1, PIFTypes.u_bool, Area[j].EntryDelayWarningSIA); }
                    // FirePattern and BurgPattern share byte +6. FirePattern takes the top two
                    // bits (mask 0xC0, width 2) and BurgPattern the next two (mask 0x30). Four
                    // report flags fill the low nibble. Each pattern is cast to byte first, and a
                    // two-bit field holds values 0 to 3.
                    if (Area[j].ChangedFirePattern) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0xC0, 2, PIFTypes.u_char, (byte)Area[j].FirePattern); }
                    if (Area[j].ChangedBurgPattern) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x30, 2, PIFTypes.u_char, (byte)Area[j].BurgPattern); }
                    if (Area[j].ChangedSendAreaOpenCloseReports) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool, Area[j].SendAreaOpenCloseReports); }
                    if (Area[j].ChangedEnablePerimeterOpenCloseReports) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool, Area[j].EnablePerimeterOpenCloseReports); }
                    if (Area[j].ChangedEnableRestrictedOpenCloseReports) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool, Area[j].EnableRestrictedOpenCloseReports); }
                    if (Area[j].ChangedEnableDuressPasscodeReports) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool, Area[j].EnableDuressPasscodeReports); }
                    // Bytes +7 to +11 are whole-byte values with mask 0xFF and width 8: the fire,
                    // burglar, verify, exit and latest-close settings. LatestCloseTime is cast to
                    // byte before writing.
                    if (Area[j].ChangedFireTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0xFF, 8, PIFTypes.u_char, Area[j].FireTime); }
                    if (Area[j].ChangedBurglarTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char, Area[j].BurglarTime); }
                    if (Area[j].ChangedVerifyTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char, Area[j].VerifyTime); }
                    if (Area[j].ChangedExitDelay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 8, PIFTypes.u_char, Area[j].ExitDelay); }
                    if (Area[j].ChangedLatestCloseTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0xFF, 8, PIFTypes.u_char, (byte)Area[j].LatestCloseTime); }
                    // The four area status texts are bit_array fields of 96 bits, that is 12 bytes
                    // each, at +12, +24, +36 and +48. The 12-byte spacing between their offsets
                    // shows that the width argument is counted in bits, not bytes.
                    if (Area[j].ChangedAccountIsOnText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0xFF, 96, PIFTypes.bit_array, Area[j].AccountIsOnText); }
                    if (Area[j].ChangedAreaNumIsOnText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 24, 0xFF, 96, PIFTypes.bit_array, Area[j].AreaNumIsOnText); }
                    if (Area[j].ChangedAreaNumNotReadyText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 96, PIFTypes.bit_array, Area[j].AreaNumNotReadyText); }
                    if (Area[j].ChangedAreaNumIsOffText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 48, 0xFF, 96, PIFTypes.bit_array, Area[j].AreaNumIsOffText); }
                    // Bytes +60 to +72 each carry one output number as a full byte. GasPattern at
                    // +66 is the only one in this run cast to byte.
                    if (Area[j].ChangedResetSensorsOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 60, 0xFF, 8, PIFTypes.u_char, Area[j].ResetSensorsOutput); }
                    if (Area[j].ChangedFireBellOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 61, 0xFF, 8, PIFTypes.u_char, Area[j].FireBellOutput); }
                    if (Area[j].ChangedAlarmBellOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 62, 0xFF, 8, PIFTypes.u_char, Area[j].AlarmBellOutput); }
                    if (Area[j].ChangedSilentAlarmOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 63, 0xFF, 8, PIFTypes.u_char, Area[j].SilentAlarmOutput); }
                    if (Area[j].ChangedDuressOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 64, 0xFF, 8, PIFTypes.u_char, Area[j].DuressOutput); }
                    if (Area[j].ChangedGasBellOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 65, 0xFF, 8, PIFTypes.u_char, Area[j].GasBellOutput); }
                    if (Area[j].ChangedGasPattern) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 66, 0xFF, 8, PIFTypes.u_char, (byte)Area[j].GasPattern); }
                    if (Area[j].ChangedWatchModeOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 67, 0xFF, 8, PIFTypes.u_char, Area[j].WatchModeOutput); }
                    if (Area[j].ChangedAreaArmedOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 68, 0xFF, 8, PIFTypes.u_char, Area[j].AreaArmedOutput); }
                    if (Area[j].ChangedForcedArmedOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 69, 0xFF, 8, PIFTypes.u_char, Area[j].ForcedArmedOutput); }
                    if (Area[j].ChangedAreaFaultOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 70, 0xFF, 8, PIFTypes.u_char, Area[j].AreaFaultOutput); }
                    if (Area[j].ChangedLateToCloseOutputAKAFailToClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 71, 0xFF, 8, PIFTypes.u_char, Area[j].LateToCloseOutputAKAFailToClose); }
                    if (Area[j].ChangedPerimeterFaultOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 72, 0xFF, 8, PIFTypes.u_char, Area[j].PerimeterFaultOutput); }
                    // The account number is written as five separate bytes at +73 to +77. Each
                    // byte has its own Changed flag, so changing one byte of the account number
                    // does not resend the other four.
                    if (Area[j].ChangedAccountNumByte1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 73, 0xFF, 8, PIFTypes.u_char, Area[j].AccountNumByte1); }
                    if (Area[j].ChangedAccountNumByte2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 74, 0xFF, 8, PIFTypes.u_char, Area[j].AccountNumByte2); }
                    if (Area[j].ChangedAccountNumByte3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 75, 0xFF, 8, PIFTypes.u_char, Area[j].AccountNumByte3); }
                    if (Area[j].ChangedAccountNumByte4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 76, 0xFF, 8, PIFTypes.u_char, Area[j].AccountNumByte4); }
                    if (Area[j].ChangedAccountNumByte5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 77, 0xFF, 8, PIFTypes.u_char, Area[j].AccountNumByte5); }
                    // Area names are ascii fields of 256 bits, or 32 bytes. The first-language
                    // name at +78 ends at +109, and the second-language name runs from +110 to
                    // +141.
                    if (Area[j].ChangedAreaNameTextFirstLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 78, 0xFF, 256, PIFTypes.ascii, Area[j].AreaNameTextFirstLanguage); }
                    if (Area[j].ChangedAreaNameTextSecondLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 110, 0xFF, 256, PIFTypes.ascii, Area[j].AreaNameTextSecondLanguage); }
                    // AreaOffOutput sits at +142, the byte right after the second-language name.
                    if (Area[j].ChangedAreaOffOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 142, 0xFF, 8, PIFTypes.u_char, Area[j].AreaOffOutput); }
                    // The re-arm timer is a 16-bit value over +143 and +144. With a record length
                    // of 147, bytes +145 and +146 of each record are not written by this block.
                    if (Area[j].ChangedAreaReArmTimer) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 143, 0xFFFF, 16, PIFTypes.bit_16, Area[j].AreaReArmTimer); }
                }



                #endregion

                #region Phone

                // The Phone block is a single record at 4708, which begins right after the 32 area
                // records.
                byteIdx = 4708;


                // Byte +0 holds five flag bits from 0x80 down to 0x08 and a two-bit baud rate in
                // mask 0x03. Bit 0x04 is not written.
                if (Phone.ChangedDTMFDialing) { pif.ToPIF(byteIdx, 0x80, 1, PIFTypes.u_bool, Phone.DTMFDialing); }
                if (Phone.ChangedTwoPhoneLines) { pif.ToPIF(byteIdx, 0x40, 1, PIFTypes.u_bool, Phone.TwoPhoneLines); }
                if (Phone.ChangedPhoneSupervisionMessages) { pif.ToPIF(byteIdx, 0x20, 1, PIFTypes.u_bool, Phone.PhoneSupervisionMessages); }
                if (Phone.ChangedRPSLineMonitor) { pif.ToPIF(byteIdx, 0x10, 1, PIFTypes.u_bool, Phone.RPSLineMonitor); }
                if (Phone.ChangedRPSCallBack) { pif.ToPIF(byteIdx, 0x08, 1, PIFTypes.u_bool, Phone.RPSCallBack); }
                // ModemBaudRate is cast to byte and written into the low two bits of byte +0. A
                // two-bit field holds the values 0 to 3.
                if (Phone.ChangedModemBaudRate) { pif.ToPIF(byteIdx, 0x03, 2, PIFTypes.u_char, (byte)Phone.ModemBaudRate); }
                // Byte +1 gets only two flags, at 0x20 and 0x10. The sniff debounce time at +2 is
                // a whole byte.
                if (Phone.ChangedBuzzOnPhoneFailure) { pif.ToPIF(byteIdx + 1, 0x20, 1, PIFTypes.u_bool, Phone.BuzzOnPhoneFailure); }
                if (Phone.ChangedAlarmOnPhoneFailure) { pif.ToPIF(byteIdx + 1, 0x10, 1, PIFTypes.u_bool, Phone.AlarmOnPhoneFailure); }
                if (Phone.ChangedLineSniffDebounceTime) { pif.ToPIF(byteIdx + 2, 0xFF, 8, PIFTypes.u_char, Phone.LineSniffDebounceTime); }
                // AnswerArmed and AnswerDisarmed split byte +3 into nibbles. The armed value goes
                // in the upper four bits (mask 0xF0) and the disarmed value in the lower four
                // (mask 0x0F), so each holds 0 to 15.
                if (Phone.ChangedAnswerArmed) { pif.ToPIF(byteIdx + 3, 0xF0, 4, PIFTypes.u_char, Phone.AnswerArmed); }
                if (Phone.ChangedAnswerDisarmed) { pif.ToPIF(byteIdx + 3, 0x0F, 4, PIFTypes.u_char, Phone.AnswerDisarmed); }
                // The four phone formats are two-bit fields packed into byte +4 from the top down:
                // phone 1 at 0xC0, phone 2 at 0x30, phone 3 at 0x0C and phone 4 at 0x03. Each
                // value is cast to byte first.
                if (Phone.ChangedPhone1Format) { pif.ToPIF(byteIdx + 4, 0xC0, 2, PIFTypes.u_char, (byte)Phone.Phone1Format); }
                if (Phone.ChangedPhone2Format) { pif.ToPIF(byteIdx + 4, 0x30, 2, PIFTypes.u_char, (byte)Phone.Phone2Format); }
                if (Phone.ChangedPhone3Format) { pif.ToPIF(byteIdx + 4, 0x0C, 2, PIFTypes.u_char, (byte)Phone.Phone3Format); }
                if (Phone.ChangedPhone4Format) { pif.ToPIF(byteIdx + 4, 0x03, 2, PIFTypes.u_char, (byte)Phone.Phone4Format); }
                // Byte +5 is not written. The acknowledgement wait value is a whole byte at +6,
                // and bytes +7 to +10 are skipped before the phone numbers.
                if (Phone.ChangedAckWaitTimeInvisible) { pif.ToPIF(byteIdx + 6, 0xFF, 8, PIFTypes.u_char, Phone.AckWaitTimeInvisible); }
                // Phone numbers are packed BCD fields of 96 bits, or 12 bytes. They sit at +11,
                // +23, +35 and +47 for the four numbers and at +59 for the RPS number. Packed BCD
                // stores two decimal digits per byte, so each field has room for 24 digit nibbles.
                if (Phone.ChangedPhoneNum1) { pif.ToPIF(byteIdx + 11, 0x0F, 96, PIFTypes.packed_bcd, Phone.PhoneNum1); }
                if (Phone.ChangedPhoneNum2) { pif.ToPIF(byteIdx + 23, 0x0F, 96, PIFTypes.packed_bcd, Phone.PhoneNum2); }
                if (Phone.ChangedPhoneNum3) { pif.ToPIF(byteIdx + 35, 0x0F, 96, PIFTypes.packed_bcd, Phone.PhoneNum3); }
                if (Phone.ChangedPhoneNum4) { pif.ToPIF(byteIdx + 47, 0x0F, 96, PIFTypes.packed_bcd, Phone.PhoneNum4); }
                if (Phone.ChangedRPSPhoneNum) { pif.ToPIF(byteIdx + 59, 0x0F, 96, PIFTypes.packed_bcd, Phone.RPSPhoneNum); }
                // The fail output at +71 is the last byte of the block. 4708 + 72 = 4780, which is
                // where the Panel block begins.
                if (Phone.ChangedPhoneFailOutput) { pif.ToPIF(byteIdx + 71, 0xFF, 8, PIFTypes.u_char, Phone.PhoneFailOutput); }




                #endregion

                #region Panel

                // The Panel block is a single record starting at 4780. Its fields reach up to +191
                // of the 225 bytes before the Windows block.
                byteIdx = 4780;


                // Byte +0 packs six one-bit flags from 0x80 down to 0x04, plus the two-bit
                // DuressOption in mask 0x03.
                if (Panel.ChangedCancelReports) { pif.ToPIF(byteIdx, 0x80, 1, PIFTypes.u_bool, Panel.CancelReports); }
                if (Panel.ChangedEnableULCanadaCompliance) { pif.ToPIF(byteIdx, 0x40, 1, PIFTypes.u_bool, Panel.EnableULCanadaCompliance); }
                if (Panel.ChangedExpandedTestReport) { pif.ToPIF(byteIdx, 0x20, 1, PIFTypes.u_bool, Panel.ExpandedTestReport); }
                if (Panel.ChangedOnSiteAuthorizationForRemoteFirmwareUpdate) { pif.ToPIF(byteIdx, 0x10, 1, PIFTypes.u_bool, Panel.OnSiteAuthorizationForRemoteFirmwareUpdate); }
                if (Panel.ChangedACTagAlong) { pif.ToPIF(byteIdx, 0x08, 1, PIFTypes.u_bool, Panel.ACTagAlong); }
                if (Panel.ChangedBuzzOnACBatFail) { pif.ToPIF(byteIdx, 0x04, 1, PIFTypes.u_bool, Panel.BuzzOnACBatFail); }
                // DuressOption is cast to byte and confined to the low two bits, giving values 0
                // to 3.
                if (Panel.ChangedDuressOption) { pif.ToPIF(byteIdx, 0x03, 2, PIFTypes.u_char, (byte)Panel.DuressOption); }
                // The notification attempt count is a whole byte at +1. Of byte +2, only the top
                // bit is written, by the next line.
                if (Panel.ChangedPersonalNotificationAttempts) { pif.ToPIF(byteIdx + 1, 0xFF, 8, PIFTypes.u_char, Panel.PersonalNotificationAttempts); }
                if (Panel.ChangedEnclosureTamperEnableUS1BOnly) { pif.ToPIF(byteIdx + 2, 0x80, 1, PIFTypes.u_bool, Panel.EnclosureTamperEnableUS1BOnly); }
                // Byte +3 carries six flags from 0x80 down to 0x04, and the AC fail report choice
                // fills the low two bits below them.
                if (Panel.ChangedACFailRestoralOnOccurrence) { pif.ToPIF(byteIdx + 3, 0x80, 1, PIFTypes.u_bool, Panel.ACFailRestoralOnOccurrence); }
                if (Panel.ChangedReservedSecondLanguageCustomText) { pif.ToPIF(byteIdx + 3, 0x40, 1, PIFTypes.u_bool, Panel.ReservedSecondLanguageCustomText); }
                if (Panel.ChangedBatteryFailRestoralReport) { pif.ToPIF(byteIdx + 3, 0x20, 1, PIFTypes.u_bool, Panel.BatteryFailRestoralReport); }
                if (Panel.ChangedManualSilentAlarmAudibleOnCommTrouble) { pif.ToPIF(byteIdx + 3, 0x10, 1, PIFTypes.u_bool, Panel.ManualSilentAlarmAudibleOnCommTrouble); }
                if (Panel.ChangedAutoCallIfLogThreshold) { pif.ToPIF(byteIdx + 3, 0x08, 1, PIFTypes.u_bool, Panel.AutoCallIfLogThreshold); }
                if (Panel.ChangedDaylightSavingTimeDST) { pif.ToPIF(byteIdx + 3, 0x04, 1, PIFTypes.u_bool, Panel.DaylightSavingTimeDST); }
                // The AC fail report choice is cast to byte and written into mask 0x03 of byte +3,
                // so it holds 0 to 3.
                if (Panel.ChangedSixHour12HourACFailReport) { pif.ToPIF(byteIdx + 3, 0x03, 2, PIFTypes.u_char, (byte)Panel.SixHour12HourACFailReport); }
                // ACFailTime is a 16-bit value over +4 and +5, which is why the next field starts
                // at +6.
                if (Panel.ChangedACFailTime) { pif.ToPIF(byteIdx + 4, 0xFFFF, 16, PIFTypes.bit_16, Panel.ACFailTime); }
                // Bytes +6 to +14 each hold one output number as a full byte. Byte +15 is not
                // written by this block.
                if (Panel.ChangedACFailureOutput) { pif.ToPIF(byteIdx + 6, 0xFF, 8, PIFTypes.u_char, Panel.ACFailureOutput); }
                if (Panel.ChangedBatteryTroubleOutput) { pif.ToPIF(byteIdx + 7, 0xFF, 8, PIFTypes.u_char, Panel.BatteryTroubleOutput); }
                if (Panel.ChangedLogThresholdOutput) { pif.ToPIF(byteIdx + 8, 0xFF, 8, PIFTypes.u_char, Panel.LogThresholdOutput); }
                if (Panel.ChangedSummaryFireOutput) { pif.ToPIF(byteIdx + 9, 0xFF, 8, PIFTypes.u_char, Panel.SummaryFireOutput); }
                if (Panel.ChangedSummaryAlarmOutput) { pif.ToPIF(byteIdx + 10, 0xFF, 8, PIFTypes.u_char, Panel.SummaryAlarmOutput); }
                if (Panel.ChangedSummaryFireTroubleOutput) { pif.ToPIF(byteIdx + 11, 0xFF, 8, PIFTypes.u_char, Panel.SummaryFireTroubleOutput); }
                if (Panel.ChangedSummaryFireSupervisoryOutput) { pif.ToPIF(byteIdx + 12, 0xFF, 8, PIFTypes.u_char, Panel.SummaryFireSupervisoryOutput); }
                if (Panel.ChangedSummaryTroubleOutput) { pif.ToPIF(byteIdx + 13, 0xFF, 8, PIFTypes.u_char, Panel.SummaryTroubleOutput); }
                if (Panel.ChangedSummaryBurgSupervisoryOutput) { pif.ToPIF(byteIdx + 14, 0xFF, 8, PIFTypes.u_char, Panel.SummaryBurgSupervisoryOutput); }
                // The AC fail display value is a whole byte at +16.
                if (Panel.ChangedACFailDisplay) { pif.ToPIF(byteIdx + 16, 0xFF, 8, PIFTypes.u_char, Panel.ACFailDisplay); }
                // LogThresholdCount is a 16-bit value over +17 and +18.
                if (Panel.ChangedLogThresholdCount) { pif.ToPIF(byteIdx + 17, 0xFFFF, 16, PIFTypes.bit_16, Panel.LogThresholdCount); }
                // This packed BCD field is 40 bits, or 5 bytes at +19 to +23, which is why the
                // next field starts at +24.
                if (Panel.ChangedReservedOldRPSPasscode) { pif.ToPIF(byteIdx + 19, 0x0F, 40, PIFTypes.packed_bcd, Panel.ReservedOldRPSPasscode); }
                // The three SDI connector protocol bytes are at +24 to +26, followed by three gas
                // summary output bytes at +27 to +29.
                if (Panel.ChangedReservedForSDIConnector1Protocol) { pif.ToPIF(byteIdx + 24, 0xFF, 8, PIFTypes.u_char, Panel.ReservedForSDIConnector1Protocol); }
                if (Panel.ChangedReservedForSDIConnector2Protocol) { pif.ToPIF(byteIdx + 25, 0xFF, 8, PIFTypes.u_char, Panel.ReservedForSDIConnector2Protocol); }
                if (Panel.ChangedReservedForSDIConnector3Protocol) { pif.ToPIF(byteIdx + 26, 0xFF, 8, PIFTypes.u_char, Panel.ReservedForSDIConnector3Protocol); }
                if (Panel.ChangedSummaryGasOutput) { pif.ToPIF(byteIdx + 27, 0xFF, 8, PIFTypes.u_char, Panel.SummaryGasOutput); }
                if (Panel.ChangedSummaryGasSupervisoryOutput) { pif.ToPIF(byteIdx + 28, 0xFF, 8, PIFTypes.u_char, Panel.SummaryGasSupervisoryOutput); }
                if (Panel.ChangedSummaryGasTroubleOutput) { pif.ToPIF(byteIdx + 29, 0xFF, 8, PIFTypes.u_char, Panel.SummaryGasTroubleOutput); }
                // The wireless module type at +30 is cast to byte. The two keyfob custom function
                // numbers follow at +31 and +32, and bytes +33 and +34 are skipped before the
                // panic options at +35.
                if (Panel.ChangedWirelessModuleType) { pif.ToPIF(byteIdx + 30, 0xFF, 8, PIFTypes.u_char, (byte)Panel.WirelessModuleType); }
                if (Panel.ChangedWirelessKeyfobFunctionACustomFunctionNumber) { pif.ToPIF(byteIdx + 31, 0xFF, 8, PIFTypes.u_char, Panel.WirelessKeyfobFunctionACustomFunctionNumber); }
                if (Panel.ChangedWirelessKeyfobFunctionBCustomFunctionNumber) { pif.ToPIF(byteIdx + 32, 0xFF, 8, PIFTypes.u_char, Panel.WirelessKeyfobFunctionBCustomFunctionNumber); }
                if (Panel.ChangedWirelessKeyfobPanicOptions) { pif.ToPIF(byteIdx + 35, 0xFF, 8, PIFTypes.u_char, (byte)Panel.WirelessKeyfobPanicOptions); }
                // The A, B and C keys each take two consecutive bytes: a response value cast to
                // byte, then a custom function number. They sit at +36/+37, +38/+39 and +40/+41.
                if (Panel.ChangedAKeyResponse) { pif.ToPIF(byteIdx + 36, 0xFF, 8, PIFTypes.u_char, (byte)Panel.AKeyResponse); }
                if (Panel.ChangedAKeyCustomFunction) { pif.ToPIF(byteIdx + 37, 0xFF, 8, PIFTypes.u_char, Panel.AKeyCustomFunction); }
                if (Panel.ChangedBKeyResponse) { pif.ToPIF(byteIdx + 38, 0xFF, 8, PIFTypes.u_char, (byte)Panel.BKeyResponse); }
                if (Panel.ChangedBKeyCustomFunction) { pif.ToPIF(byteIdx + 39, 0xFF, 8, PIFTypes.u_char, Panel.BKeyCustomFunction); }
                if (Panel.ChangedCKeyResponse) { pif.ToPIF(byteIdx + 40, 0xFF, 8, PIFTypes.u_char, (byte)Panel.CKeyResponse); }
                if (Panel.ChangedCKeyCustomFunction) { pif.ToPIF(byteIdx + 41, 0xFF, 8, PIFTypes.u_char, Panel.CKeyCustomFunction); }
                // A single byte at +42 sits between the key settings and the passcode strings.
                if (Panel.ChangedReservedForSecondLanguage) { pif.ToPIF(byteIdx + 42, 0xFF, 8, PIFTypes.u_char, Panel.ReservedForSecondLanguage); }
                // The three passcodes are ascii fields of 192 bits (24 bytes) at +43, +67 and +91.
                // Each starts exactly 24 bytes after the previous one, so the third ends at +114.
                if (Panel.ChangedRpsPasscode) { pif.ToPIF(byteIdx + 43, 0xFF, 192, PIFTypes.ascii, Panel.RpsPasscode); }
                if (Panel.ChangedAutomationPasscode) { pif.ToPIF(byteIdx + 67, 0xFF, 192, PIFTypes.ascii, Panel.AutomationPasscode); }
                if (Panel.ChangedApplicationAppPasscode) { pif.ToPIF(byteIdx + 91, 0xFF, 192, PIFTypes.ascii, Panel.ApplicationAppPasscode); }
                // The call-for-service texts are 256-bit (32-byte) ascii fields at +115 and +147.
                // The second-language text ends at +178.
                if (Panel.ChangedCallForServiceTextFirstLanguage) { pif.ToPIF(byteIdx + 115, 0xFF, 256, PIFTypes.ascii, Panel.CallForServiceTextFirstLanguage); }
                if (Panel.ChangedCallForServiceTextSecondLanguage) { pif.ToPIF(byteIdx + 147, 0xFF, 256, PIFTypes.ascii, Panel.CallForServiceTextSecondLanguage); }
                // Only the low nibble (mask 0x0F) of byte +179 is written. The route group value
                // is cast to byte and holds 0 to 15.
                if (Panel.ChangedTimeSynchronizationRouteGroup) { pif.ToPIF(byteIdx + 179, 0x0F, 4, PIFTypes.u_char, (byte)Panel.TimeSynchronizationRouteGroup); }
                // The UTC offset is a 16-bit value over +180 and +181.
                if (Panel.ChangedTimeZoneOffsetFromUTCInMinutes) { pif.ToPIF(byteIdx + 180, 0xFFFF, 16, PIFTypes.bit_16, Panel.TimeZoneOffsetFromUTCInMinutes); }
                // The daylight-saving start and end rules are ten single-byte fields. The begin
                // rule is at +182 to +186 and the end rule at +187 to +191, each in the order
                // week, month, day of week, hour, minute. 4780 + 225 = 5005, the start of the
                // Windows block.
                if (Panel.ChangedDaylightSavingTimeBeginWeek) { pif.ToPIF(byteIdx + 182, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeBeginWeek); }
                if (Panel.ChangedDaylightSavingTimeBeginMonth) { pif.ToPIF(byteIdx + 183, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeBeginMonth); }
                if (Panel.ChangedDaylightSavingTimeBeginDayOfWeek) { pif.ToPIF(byteIdx + 184, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeBeginDayOfWeek); }
                if (Panel.ChangedDaylightSavingTimeBeginHour) { pif.ToPIF(byteIdx + 185, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeBeginHour); }
                if (Panel.ChangedDaylightSavingTimeBeginMinute) { pif.ToPIF(byteIdx + 186, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeBeginMinute); }
                if (Panel.ChangedDaylightSavingTimeEndWeek) { pif.ToPIF(byteIdx + 187, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeEndWeek); }
                if (Panel.ChangedDaylightSavingTimeEndMonth) { pif.ToPIF(byteIdx + 188, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeEndMonth); }
                if (Panel.ChangedDaylightSavingTimeEndDayOfWeek) { pif.ToPIF(byteIdx + 189, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeEndDayOfWeek); }
                if (Panel.ChangedDaylightSavingTimeEndHour) { pif.ToPIF(byteIdx + 190, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeEndHour); }
                if (Panel.ChangedDaylightSavingTimeEndMinute) { pif.ToPIF(byteIdx + 191, 0xFF, 8, PIFTypes.u_char, Panel.DaylightSavingTimeEndMinute); }




                #endregion

                #region WindowsItem

                // Window records start at 5005 and are 3 bytes long.
                byteIdx = 5005;
                // The CustomCommand block starts at 5077, and (5077 - 5005) / 3 = 24 window
                // records fit before it.
                byteIdxBase = 3;


                for (int j = 0; j < Windows.Count(); j++)
                {

                    // Each window is one 24-bit field that spans all three bytes of its record.
                    // For example, record 5 starts at 5005 + 15 = 5020.
                    if (Windows[j].ChangedStartStopTimes) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 24, PIFTypes.bit_16, Windows[j].StartStopTimes); }
                }



                #endregion

                #region CustomCommandItem

                // Custom command records start at 5077 and are 100 bytes long. The Holiday block
                // starts at 6677, and (6677 - 5077) / 100 = 16 records fit before it.
                byteIdx = 5077;
                byteIdxBase = 100;


                for (int j = 0; j < CustomCommand.Count(); j++)
                {

                    // Each command begins with two 144-bit (18-byte) ascii texts at +0 and +18, so
                    // the second-language text ends at +35.
                    if (CustomCommand[j].ChangedCustomFunctionTextFirstLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 144, PIFTypes.ascii, CustomCommand[j].CustomFunctionTextFirstLanguage); }
                    if (CustomCommand[j].ChangedCustomFunctionTextSecondLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0xFF, 144, PIFTypes.ascii, CustomCommand[j].CustomFunctionTextSecondLanguage); }
                    // From +36 on, the record holds six steps of six bytes each: a function code
                    // followed by its five parameters. Step n's code sits at +36 + 6 × (n - 1);
                    // for example, FunctionCode4 is at +54 and Parameter4_5 at +59.
                    if (CustomCommand[j].ChangedFunctionCode1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].FunctionCode1); }
                    if (CustomCommand[j].ChangedParameter1_1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 37, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter1_1); }
                    if (CustomCommand[j].ChangedParameter1_2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 38, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter1_2); }
                    if (CustomCommand[j].ChangedParameter1_3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 39, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter1_3); }
                    if (CustomCommand[j].ChangedParameter1_4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 40, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter1_4); }
                    if (CustomCommand[j].ChangedParameter1_5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 41, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter1_5); }
                    if (CustomCommand[j].ChangedFunctionCode2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 42, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].FunctionCode2); }
                    if (CustomCommand[j].ChangedParameter2_1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 43, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter2_1); }
                    if (CustomCommand[j].ChangedParameter2_2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 44, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter2_2); }
                    if (CustomCommand[j].ChangedParameter2_3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 45, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter2_3); }
                    if (CustomCommand[j].ChangedParameter2_4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 46, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter2_4); }
                    if (CustomCommand[j].ChangedParameter2_5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 47, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter2_5); }
                    if (CustomCommand[j].ChangedFunctionCode3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 48, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].FunctionCode3); }
                    if (CustomCommand[j].ChangedParameter3_1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 49, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter3_1); }
                    if (CustomCommand[j].ChangedParameter3_2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 50, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter3_2); }
                    if (CustomCommand[j].ChangedParameter3_3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 51, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter3_3); }
                    if (CustomCommand[j].ChangedParameter3_4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 52, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter3_4); }
                    if (CustomCommand[j].ChangedParameter3_5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 53, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter3_5); }
                    if (CustomCommand[j].ChangedFunctionCode4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 54, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].FunctionCode4); }
                    if (CustomCommand[j].ChangedParameter4_1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 55, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter4_1); }
                    if (CustomCommand[j].ChangedParameter4_2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 56, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter4_2); }
                    if (CustomCommand[j].ChangedParameter4_3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 57, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter4_3); }
                    if (CustomCommand[j].ChangedParameter4_4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 58, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter4_4); }
                    if (CustomCommand[j].ChangedParameter4_5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 59, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter4_5); }
                    if (CustomCommand[j].ChangedFunctionCode5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 60, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].FunctionCode5); }
                    if (CustomCommand[j].ChangedParameter5_1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 61, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter5_1); }
                    if (CustomCommand[j].ChangedParameter5_2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 62, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter5_2); }
                    if (CustomCommand[j].ChangedParameter5_3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 63, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter5_3); }
                    if (CustomCommand[j].ChangedParameter5_4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 64, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter5_4); }
                    if (CustomCommand[j].ChangedParameter5_5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 65, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter5_5); }
                    // The sixth step runs from +66 to +71, the last bytes this loop writes. Bytes
                    // +72 to +99 of each 100-byte record are not written here.
                    if (CustomCommand[j].ChangedFunctionCode6) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 66, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].FunctionCode6); }
                    if (CustomCommand[j].ChangedParameter6_1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 67, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter6_1); }
                    if (CustomCommand[j].ChangedParameter6_2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 68, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter6_2); }
                    if (CustomCommand[j].ChangedParameter6_3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 69, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter6_3); }
                    if (CustomCommand[j].ChangedParameter6_4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 70, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter6_4); }
                    if (CustomCommand[j].ChangedParameter6_5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 71, 0xFF, 8, PIFTypes.u_char, CustomCommand[j].Parameter6_5); }
                }



                #endregion

                #region Holiday

                // The holiday table is a single field at 6677. Its width of 1464 bits is 183
                // bytes, which is exactly the gap up to PointIndexCode at 6860.
                byteIdx = 6677;


                // The whole table is passed in one call, with u_bool encoding, mask 0x80 and width
                // 1464. There is no per-day change flag, so any change hands the full table to the
                // assembler.
                if (Holiday.ChangedHolidays) { pif.ToPIF(byteIdx, 0x80, 1464, PIFTypes.u_bool, Holiday.Holidays); }




                #endregion

                #region PointIndexCodeItem

                // Point index code records start at 6860 and are 21 bytes long. The Point block
                // starts at 7532, and (7532 - 6860) / 21 = 32 records fit before it.
                byteIdx = 6860;
                byteIdxBase = 21;


                for (int j = 0; j < PointIndexCode.Count(); j++)
                {

                    // Byte +0 holds three flags (0x40, 0x20, 0x10) above a four-bit point type in
                    // the low nibble. Bit 0x80 is not written.
                    if (PointIndexCode[j].ChangedLocalArmed) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, PointIndexCode[j].LocalArmed); }
                    if (PointIndexCode[j].ChangedLocalDisarmed) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, PointIndexCode[j].LocalDisarmed); }
                    if (PointIndexCode[j].ChangedFollowerSeeNotes) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x10, 1, PIFTypes.u_bool, PointIndexCode[j].FollowerSeeNotes); }
                    // PointType is cast to byte and confined to mask 0x0F, so it holds 0 to 15.
                    if (PointIndexCode[j].ChangedPointType) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0F, 4, PIFTypes.u_char, (byte)PointIndexCode[j].PointType); }
                    // Bytes +1 and +2 are full flag bytes. Each holds eight one-bit fields with
                    // masks from 0x80 down to 0x01.
                    if (PointIndexCode[j].ChangedSwingerBypass) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, PointIndexCode[j].SwingerBypass); }
                    if (PointIndexCode[j].ChangedForceReturnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool, PointIndexCode[j].ForceReturnable); }
                    if (PointIndexCode[j].ChangedAudibleAfterFail) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool, PointIndexCode[j].AudibleAfterFail); }
                    if (PointIndexCode[j].ChangedRingUntilRestored) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, PointIndexCode[j].RingUntilRestored); }
                    if (PointIndexCode[j].ChangedDisplayOnFault) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x08, 1, PIFTypes.u_bool, PointIndexCode[j].DisplayOnFault); }
                    if (PointIndexCode[j].ChangedBypassReturnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool, PointIndexCode[j].BypassReturnable); }
                    if (PointIndexCode[j].ChangedResetable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x02, 1, PIFTypes.u_bool, PointIndexCode[j].Resetable); }
                    if (PointIndexCode[j].ChangedAlarmVerification) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x01, 1, PIFTypes.u_bool, PointIndexCode[j].AlarmVerification); }
                    if (PointIndexCode[j].ChangedInvisible) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x80, 1, PIFTypes.u_bool, PointIndexCode[j].Invisible); }
                    if (PointIndexCode[j].ChangedBypassablePoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x40, 1, PIFTypes.u_bool, PointIndexCode[j].BypassablePoint); }
                    if (PointIndexCode[j].ChangedBypassReportAtClose) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x20, 1, PIFTypes.u_bool, PointIndexCode[j].BypassReportAtClose); }
                    if (PointIndexCode[j].ChangedBypassReportAtOccurrence) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x10, 1, PIFTypes.u_bool, PointIndexCode[j].BypassReportAtOccurrence); }
                    if (PointIndexCode[j].ChangedEntryTone) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x08, 1, PIFTypes.u_bool, PointIndexCode[j].EntryTone); }
                    if (PointIndexCode[j].ChangedWatchPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x04, 1, PIFTypes.u_bool, PointIndexCode[j].WatchPoint); }
                    if (PointIndexCode[j].ChangedBellPowerAkaSilentBell) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x02, 1, PIFTypes.u_bool, PointIndexCode[j].BellPowerAkaSilentBell); }
                    if (PointIndexCode[j].ChangedCrossZoneEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x01, 1, PIFTypes.u_bool, PointIndexCode[j].CrossZoneEnable); }
                    // The entry delay option is a whole byte at +3.
                    if (PointIndexCode[j].ChangedOptionEntryDelay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0xFF, 8, PIFTypes.u_char, PointIndexCode[j].OptionEntryDelay); }
                    // Bytes +4 to +6 hold six four-bit response codes, two per byte with the upper
                    // nibble first. Armed short and armed open are at +4, armed missing and
                    // disarmed short at +5, and disarmed open and disarmed missing at +6. Each
                    // code holds 0 to 15.
                    if (PointIndexCode[j].ChangedArmedShortResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0xF0, 4, PIFTypes.u_char, PointIndexCode[j].ArmedShortResponse); }
                    if (PointIndexCode[j].ChangedArmedOpenResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 4, PIFTypes.u_char, PointIndexCode[j].ArmedOpenResponse); }
                    if (PointIndexCode[j].ChangedArmedMissingResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0xF0, 4, PIFTypes.u_char, PointIndexCode[j].ArmedMissingResponse); }
                    if (PointIndexCode[j].ChangedDisarmedShortResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x0F, 4, PIFTypes.u_char, PointIndexCode[j].DisarmedShortResponse); }
                    if (PointIndexCode[j].ChangedDisarmedOpenResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0xF0, 4, PIFTypes.u_char, PointIndexCode[j].DisarmedOpenResponse); }
                    if (PointIndexCode[j].ChangedDisarmedMissingResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x0F, 4, PIFTypes.u_char, PointIndexCode[j].DisarmedMissingResponse); }
                    // Byte +7 mixes a two-bit output response (0xC0), two flags (0x20, 0x10) and a
                    // two-bit buzz response (0x03). Bits 0x08 and 0x04 are not written. The
                    // two-bit values are cast to byte first.
                    if (PointIndexCode[j].ChangedOutputResponseCode) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0xC0, 2, PIFTypes.u_char, (byte)PointIndexCode[j].OutputResponseCode); }
                    if (PointIndexCode[j].ChangedRestorals) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, PointIndexCode[j].Restorals); }
                    if (PointIndexCode[j].ChangedAlarmAbortSIA) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool, PointIndexCode[j].AlarmAbortSIA); }
                    if (PointIndexCode[j].ChangedBuzzOnFaultResponse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x03, 2, PIFTypes.u_char, (byte)PointIndexCode[j].BuzzOnFaultResponse); }
                    // Only the low nibble of byte +8 is written. It holds the RF supervision time,
                    // cast to byte.
                    if (PointIndexCode[j].ChangedRfPointSupervisionTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x0F, 4, PIFTypes.u_char, (byte)PointIndexCode[j].RfPointSupervisionTime); }
                    // The custom function number is a whole byte at +9.
                    if (PointIndexCode[j].ChangedCustomFunctionNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char, PointIndexCode[j].CustomFunctionNumber); }
                    // Three 16-bit delays follow at +10, +12 and +14, and the last one ends at
                    // +15. Bytes +16 to +20 of each 21-byte record are not written here.
                    if (PointIndexCode[j].ChangedDelayResponseArmed) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0xFFFF, 16, PIFTypes.bit_16, PointIndexCode[j].DelayResponseArmed); }
                    if (PointIndexCode[j].ChangedDelayResponseDisarmed) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0xFFFF, 16, PIFTypes.bit_16, PointIndexCode[j].DelayResponseDisarmed); }
                    if (PointIndexCode[j].ChangedMonitorDelay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0xFFFF, 16, PIFTypes.bit_16, PointIndexCode[j].MonitorDelay); }
                }



                #endregion

                #region PointItem

                // Point records start at 7532 and are 75 bytes long. Route starts at 26132, and
                // (26132 - 7532) / 75 = 248 records fit before it. That is the same count as the
                // 14-byte PointExtended records further down.
                byteIdx = 7532;
                byteIdxBase = 75;


                for (int j = 0; j < Point.Count(); j++)
                {

                    // Byte +0 of each point record is not written. The area number is a whole byte
                    // at +1.
                    if (Point[j].ChangedAreaNum) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char, Point[j].AreaNum); }
                    // PointSource and PointIndexCode share byte +2. The source takes the top three
                    // bits (0xE0, values 0 to 7) and the index code the low five (0x1F, values 0
                    // to 31). Five bits give 32 values, the same as the number of index code
                    // records laid out above.
                    if (Point[j].ChangedPointSource) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xE0, 3, PIFTypes.u_char, (byte)Point[j].PointSource); }
                    if (Point[j].ChangedPointIndexCode) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 5, PIFTypes.u_char, Point[j].PointIndexCode); }
                    // The RFID value is 32 bits over +3 to +6, so the next field starts at +7.
                    if (Point[j].ChangedRfidPoint) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 32, PIFTypes.bit_16, Point[j].RfidPoint); }
                    // Byte +7 holds an auto-learned flag at 0x20 and four transmitter input flags
                    // in the low nibble. Bits 0x80, 0x40 and 0x10 are not written.
                    if (Point[j].ChangedRFIDAutoLearnedTrueFalse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, Point[j].RFIDAutoLearnedTrueFalse); }
                    if (Point[j].ChangedWirelessTransmitterInput1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput1); }
                    if (Point[j].ChangedWirelessTransmitterInput2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput2); }
                    if (Point[j].ChangedWirelessTransmitterInput3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput3); }
                    if (Point[j].ChangedWirelessTransmitterInput4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool, Point[j].WirelessTransmitterInput4); }
                    // The debounce count and the point output are single bytes at +8 and +9.
                    if (Point[j].ChangedDebounceCount) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char, Point[j].DebounceCount); }
                    if (Point[j].ChangedPointOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char, Point[j].PointOutput); }
                    // Point texts are 256-bit (32-byte) ascii fields at +10 and +42. The second
                    // one ends at +73, which leaves byte +74 of the 75-byte record unwritten.
                    if (Point[j].ChangedPointTextFirstLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 256, PIFTypes.ascii, Point[j].PointTextFirstLanguage); }
                    if (Point[j].ChangedPointTextSecondLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 42, 0xFF, 256, PIFTypes.ascii, Point[j].PointTextSecondLanguage); }
                }



                #endregion

                #region RouteItem

                // Route records start at 26132 and are 114 bytes long. Skeds starts at 26588, and
                // (26588 - 26132) / 114 = 4 records fit before it.
                byteIdx = 26132;
                byteIdxBase = 114;


                for (int j = 0; j < Route.Count(); j++)
                {

                    // The primary and backup path devices are each cast to byte and written as
                    // whole bytes at +0 and +1.
                    if (Route[j].ChangedPrimaryPathDevice) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char, (byte)Route[j].PrimaryPathDevice); }
                    if (Route[j].ChangedBackupPathDevice) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char, (byte)Route[j].BackupPathDevice); }
                    // A whole-byte output number sits at +2.
                    if (Route[j].ChangedCommFailOutputOnlyRouteGroup1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char, Route[j].CommFailOutputOnlyRouteGroup1); }
                    // Byte +3 carries report-text and notification flags. Bits 0x08 and 0x01 are
                    // not written, and byte +4 is skipped entirely.
                    if (Route[j].ChangedSendVersionText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool, Route[j].SendVersionText); }
                    if (Route[j].ChangedSendOutputText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x40, 1, PIFTypes.u_bool, Route[j].SendOutputText); }
                    if (Route[j].ChangedSendUserText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool, Route[j].SendUserText); }
                    if (Route[j].ChangedSendPointText) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x10, 1, PIFTypes.u_bool, Route[j].SendPointText); }
                    if (Route[j].ChangedPersonalNotificationCommTrouble) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool, Route[j].PersonalNotificationCommTrouble); }
                    if (Route[j].ChangedPersonalNotificationCommRestore) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool, Route[j].PersonalNotificationCommRestore); }
                    // From +5 through +34 the record is an event filter. Every byte in that span
                    // holds eight one-bit flags, masks 0x80 down to 0x01, one per event type, so
                    // the 30 bytes hold 240 flags. Each flag's byte and bit come from the offset
                    // and mask on its own line.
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
                    // Example of the flag mapping: CycleDoor is written as the top bit (0x80) of
                    // +19. For route 2 that is byte 26132 + 114 + 19 = 26265.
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
                    // Four personal notification route numbers follow as whole bytes at +35 to
                    // +38.
                    if (Route[j].ChangedPersonalNotificationRoute1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 35, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute1); }
                    if (Route[j].ChangedPersonalNotificationRoute2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute2); }
                    if (Route[j].ChangedPersonalNotificationRoute3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 37, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute3); }
                    if (Route[j].ChangedPersonalNotificationRoute4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 38, 0xFF, 8, PIFTypes.u_char, Route[j].PersonalNotificationRoute4); }
                    if (Route[j].ChangedAESKeySizeInBits) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 39, 0x03, 8, PIFTypes.u_char, Route[j].AESKeySizeInBits); }
                    // The key data is 256 bits, that is 32 bytes from +40 to +71. Bytes +72 to
                    // +113 of the 114-byte record are not written by this block.
                    if (Route[j].ChangedAESKeyData) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 40, 0x00, 256, PIFTypes.array8, Route[j].AESKeyData); }
                }



                #endregion

                #region SkedsItem

                // Sked records start at 26588 and are 11 bytes long. Shortcuts starts at 27292,
                // and (27292 - 26588) / 11 = 64 records fit before it.
                byteIdx = 26588;
                byteIdxBase = 11;


                for (int j = 0; j < Skeds.Count(); j++)
                {

                    // Byte +0 is a day mask. The top bit is XOH, followed by Sunday through
                    // Saturday from 0x40 down to 0x01.
                    if (Skeds[j].ChangedXOH) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, Skeds[j].XOH); }
                    if (Skeds[j].ChangedSunday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, Skeds[j].Sunday); }
                    if (Skeds[j].ChangedMonday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, Skeds[j].Monday); }
                    if (Skeds[j].ChangedTuesday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x10, 1, PIFTypes.u_bool, Skeds[j].Tuesday); }
                    if (Skeds[j].ChangedWednesday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool, Skeds[j].Wednesday); }
                    if (Skeds[j].ChangedThursday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x04, 1, PIFTypes.u_bool, Skeds[j].Thursday); }
                    if (Skeds[j].ChangedFriday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x02, 1, PIFTypes.u_bool, Skeds[j].Friday); }
                    if (Skeds[j].ChangedSaturday) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x01, 1, PIFTypes.u_bool, Skeds[j].Saturday); }
                    // Byte +1 holds four holiday index flags in its upper nibble and the month in
                    // its lower nibble (0x0F, values 0 to 15).
                    if (Skeds[j].ChangedHolidayIndex0) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, Skeds[j].HolidayIndex0); }
                    if (Skeds[j].ChangedHolidayIndex1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool, Skeds[j].HolidayIndex1); }
                    if (Skeds[j].ChangedHolidayIndex2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool, Skeds[j].HolidayIndex2); }
                    if (Skeds[j].ChangedHolidayIndex3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, Skeds[j].HolidayIndex3); }
                    if (Skeds[j].ChangedDateMonth) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x0F, 4, PIFTypes.u_char, Skeds[j].DateMonth); }
                    if (Skeds[j].ChangedDateDay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 8, PIFTypes.u_char, Skeds[j].DateDay); }
                    // Byte +3 holds the edit flag at 0x80, a three-bit reserved field at 0x70 and
                    // the upper nibble of the time.
                    if (Skeds[j].ChangedTimeEditAkaAllowSkedEdit) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool, Skeds[j].TimeEditAkaAllowSkedEdit); }
                    if (Skeds[j].ChangedReserved) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x70, 3, PIFTypes.u_char, Skeds[j].Reserved); }
                    // The time is a 12-bit minute of the day split across two fields: the upper
                    // four bits go in the low nibble of +3 and the lower eight bits in +4. The
                    // split must be done before these properties are set. For 13:30, minute 810 =
                    // 0x32A, so the nibble is 0x3 and the byte is 0x2A.
                    if (Skeds[j].ChangedTimeUpperNibbleOf12BitMinuteOfDay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x0F, 4, PIFTypes.u_char, Skeds[j].TimeUpperNibbleOf12BitMinuteOfDay); }
                    if (Skeds[j].ChangedTimeLowerByteOf12BitMinuteOfDay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0xFF, 8, PIFTypes.u_char, Skeds[j].TimeLowerByteOf12BitMinuteOfDay); }
                    // The function code at +5 and its five parameters at +6 to +10 fill the rest
                    // of the 11-byte record.
                    if (Skeds[j].ChangedFunctionCode) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char, Skeds[j].FunctionCode); }
                    if (Skeds[j].ChangedParameter1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0xFF, 8, PIFTypes.u_char, Skeds[j].Parameter1); }
                    if (Skeds[j].ChangedParameter2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0xFF, 8, PIFTypes.u_char, Skeds[j].Parameter2); }
                    if (Skeds[j].ChangedParameter3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char, Skeds[j].Parameter3); }
                    if (Skeds[j].ChangedParameter4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char, Skeds[j].Parameter4); }
                    if (Skeds[j].ChangedParameter5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 8, PIFTypes.u_char, Skeds[j].Parameter5); }
                }



                #endregion

                #region ShortcutsItem

                // Shortcut records start at 27292 and are 3 bytes long. Levels starts at 27388,
                // and (27388 - 27292) / 3 = 32 records fit before it.
                byteIdx = 27292;
                byteIdxBase = 3;


                for (int j = 0; j < Shortcuts.Count(); j++)
                {

                    // Byte +0 is the task index, cast to byte.
                    if (Shortcuts[j].ChangedUITaskIndex) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char, (byte)Shortcuts[j].UITaskIndex); }
                    // Keypads 1 to 8 are written at +1 with masks given as 16-bit values, 0x8000
                    // down to 0x0100. Keypads 9 to 16 use 8-bit masks 0x80 down to 0x01 at +2.
                    // Together the two groups give each shortcut one flag per keypad for 16
                    // keypads.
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

                #region LevelsItem

                // Level records start at 27388 and are 4 bytes long. UserClass starts at 27708,
                // and (27708 - 27388) / 4 = 80 records fit before it.
                byteIdx = 27388;
                byteIdxBase = 4;


                for (int j = 0; j < Levels.Count(); j++)
                {

                    // Only the top bit of bytes +0 and +1 is written: a function-enable flag at +0
                    // and a passcode-required flag at +1.
                    if (Levels[j].ChangedCommandFunctionEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, Levels[j].CommandFunctionEnable); }
                    if (Levels[j].ChangedPasscodeRequired) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, Levels[j].PasscodeRequired); }
                    // Authority levels 1 to 15 get one bit each. Levels 1 to 7 fill +2 from 0x40
                    // down to 0x01, and levels 8 to 15 fill +3 from 0x80 down to 0x01. Bit 0x80 of
                    // +2 is not written.
                    if (Levels[j].ChangedAuthorityLevel1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x40, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel1); }
                    if (Levels[j].ChangedAuthorityLevel2) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x20, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel2); }
                    if (Levels[j].ChangedAuthorityLevel3) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x10, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel3); }
                    if (Levels[j].ChangedAuthorityLevel4) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x08, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel4); }
                    if (Levels[j].ChangedAuthorityLevel5) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x04, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel5); }
                    if (Levels[j].ChangedAuthorityLevel6) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x02, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel6); }
                    if (Levels[j].ChangedAuthorityLevel7) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x01, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel7); }
                    if (Levels[j].ChangedAuthorityLevel8) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel8); }
                    if (Levels[j].ChangedAuthorityLevel9) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x40, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel9); }
                    if (Levels[j].ChangedAuthorityLevel10) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel10); }
                    if (Levels[j].ChangedAuthorityLevel11) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x10, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel11); }
                    if (Levels[j].ChangedAuthorityLevel12) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x08, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel12); }
                    if (Levels[j].ChangedAuthorityLevel13) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel13); }
                    if (Levels[j].ChangedAuthorityLevel14) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel14); }
                    if (Levels[j].ChangedAuthorityLevel15Installer) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x01, 1, PIFTypes.u_bool, Levels[j].AuthorityLevel15Installer); }
                }




                #endregion

                #region UserClassItem

                // User class records start at 27708 and are 20 bytes long. Door starts at 47708,
                // and (47708 - 27708) / 20 = 1000 records fit before it.
                byteIdx = 27708;
                byteIdxBase = 20;


                for (int j = 0; j < UserClass.Count(); j++)
                {

                    // The passcode is 24 bits over +0 to +2, so the next field starts at +3.
                    if (UserClass[j].ChangedPasscode) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0F, 24, PIFTypes.bit_24, UserClass[j].Passcode); }
                    // Byte +3 holds the language in its top bit, cast to byte, and the user group
                    // in its low nibble (values 0 to 15).
                    if (UserClass[j].ChangedUserLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_char, (byte)UserClass[j].UserLanguage); }
                    if (UserClass[j].ChangedUserGroup) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x0F, 4, PIFTypes.u_char, UserClass[j].UserGroup); }
                    // AreaLevels is read through a cast to _UserClassItem, so an entry of another
                    // type throws InvalidCastException, which the outer catch rewraps. The field
                    // is 128 bits of packed BCD, 16 bytes from +4 to +19, ending exactly at the
                    // 20-byte record boundary.
                    if (UserClass[j].ChangedAreaLevels) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 128, PIFTypes.packed_bcd, ((_UserClassItem)UserClass[j]).AreaLevels); }
                }




                #endregion

                #region DoorItem

                // Door records start at 47708 and are 13 bytes long. Printers starts at 47812, and
                // (47812 - 47708) / 13 = 8 records fit before it.
                byteIdx = 47708;
                byteIdxBase = 13;


                for (int j = 0; j < Door.Count(); j++)
                {

                    // Bytes +0 and +1 are full flag bytes, each holding eight one-bit options with
                    // masks from 0x80 down to 0x01.
                    if (Door[j].ChangedEnableDoor) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, Door[j].EnableDoor); }
                    if (Door[j].ChangedRTEStrikeShuntEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, Door[j].RTEStrikeShuntEnable); }
                    if (Door[j].ChangedHoldDoorOpenAtDisarm) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, Door[j].HoldDoorOpenAtDisarm); }
                    if (Door[j].ChangedReserved) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x10, 1, PIFTypes.u_bool, Door[j].Reserved); }
                    if (Door[j].ChangedDeactivateStrikeOnOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool, Door[j].DeactivateStrikeOnOpen); }
                    if (Door[j].ChangedDisarmOnOpen) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x04, 1, PIFTypes.u_bool, Door[j].DisarmOnOpen); }
                    if (Door[j].ChangedRTXStrikeShuntEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x02, 1, PIFTypes.u_bool, Door[j].RTXStrikeShuntEnable); }
                    if (Door[j].ChangedFireUnlock) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x01, 1, PIFTypes.u_bool, Door[j].FireUnlock); }
                    if (Door[j].ChangedAccessGrantedEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, Door[j].AccessGrantedEvents); }
                    if (Door[j].ChangedAccessDenyEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool, Door[j].AccessDenyEvents); }
                    if (Door[j].ChangedDoorLeftOpenEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool, Door[j].DoorLeftOpenEvents); }
                    if (Door[j].ChangedReserved1) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, Door[j].Reserved1); }
                    if (Door[j].ChangedRTEShuntOnly) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x08, 1, PIFTypes.u_bool, Door[j].RTEShuntOnly); }
                    if (Door[j].ChangedRTEEvent) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool, Door[j].RTEEvent); }
                    if (Door[j].ChangedREXEvent) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x02, 1, PIFTypes.u_bool, Door[j].REXEvent); }
                    if (Door[j].ChangedREXShuntOnly) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x01, 1, PIFTypes.u_bool, Door[j].REXShuntOnly); }
                    // Byte +2 splits into the card format in the upper nibble, cast to byte, and
                    // the close debounce count in the lower nibble. Each holds 0 to 15.
                    if (Door[j].ChangedCardFormat) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xF0, 4, PIFTypes.u_char, (byte)Door[j].CardFormat); }
                    if (Door[j].ChangedCloseDebounceCount) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x0F, 4, PIFTypes.u_char, Door[j].CloseDebounceCount); }
                    // Bytes +3 to +9 are single-byte values: reader area, strike, buzz, entry and
                    // warn periods, then the contact and interlock point numbers.
                    if (Door[j].ChangedReader1AreaEntry) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0xFF, 8, PIFTypes.u_char, Door[j].Reader1AreaEntry); }
                    if (Door[j].ChangedDoorStrikePeriod) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0xFF, 8, PIFTypes.u_char, Door[j].DoorStrikePeriod); }
                    if (Door[j].ChangedDoorBuzzPeriod) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char, Door[j].DoorBuzzPeriod); }
                    if (Door[j].ChangedDoorEntryPeriod) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0xFF, 8, PIFTypes.u_char, Door[j].DoorEntryPeriod); }
                    if (Door[j].ChangedDoorWarnEntryPeriod) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0xFF, 8, PIFTypes.u_char, Door[j].DoorWarnEntryPeriod); }
                    if (Door[j].ChangedDoorContactPointNum) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char, Door[j].DoorContactPointNum); }
                    if (Door[j].ChangedInterlockPointNum) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char, Door[j].InterlockPointNum); }
                    // Byte +10 holds a flag in its top bit and a seven-bit custom function index
                    // in mask 0x7F, so the index holds 0 to 127.
                    if (Door[j].ChangedCustomFunction) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x80, 1, PIFTypes.u_bool, Door[j].CustomFunction); }
                    if (Door[j].ChangedCustomFunctionIndex) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x7F, 7, PIFTypes.u_char, Door[j].CustomFunctionIndex); }
                    // Byte +11 splits into the keypad scope to follow (upper nibble) and the open
                    // debounce count (lower nibble).
                    if (Door[j].ChangedWhichKeypadScopeToFollow) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0xF0, 4, PIFTypes.u_char, Door[j].WhichKeypadScopeToFollow); }
                    if (Door[j].ChangedOpenDebounceCount) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x0F, 4, PIFTypes.u_char, Door[j].OpenDebounceCount); }
                    // Only the top bit of +12, the last byte of the 13-byte record, is written.
                    if (Door[j].ChangedFollowKeypadScopeEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x80, 1, PIFTypes.u_bool, Door[j].FollowKeypadScopeEnable); }
                }




                #endregion

                #region PrintersItem

                // Printer records start at 47812 and are 9 bytes long. AuxParameters starts at
                // 47839, and (47839 - 47812) / 9 = 3 records fit before it.
                byteIdx = 47812;
                byteIdxBase = 9;


                for (int j = 0; j < Printers.Count(); j++)
                {

                    // The supervision flag is the top bit of byte +0.
                    if (Printers[j].ChangedPrinterSupervised) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, Printers[j].PrinterSupervised); }
                    if (Printers[j].ChangedReserved) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved); }
                    if (Printers[j].ChangedReserved1) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved1); }
                    if (Printers[j].ChangedReserved2) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved2); }
                    if (Printers[j].ChangedReserved3) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved3); }
                    if (Printers[j].ChangedReserved4) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved4); }
                    if (Printers[j].ChangedReserved5) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved5); }
                    if (Printers[j].ChangedReserved6) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool, Printers[j].Reserved6); }
                    // Byte +1 splits into a five-bit reserved field (0xF8) and a three-bit scope
                    // (0x07, values 0 to 7, cast to byte). Byte +2 is split the same way into
                    // three reserved bits (0xE0) and a five-bit area number (0x1F, values 0 to
                    // 31).
                    if (Printers[j].ChangedReserved7) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0xF8, 5, PIFTypes.u_char, Printers[j].Reserved7); }
                    if (Printers[j].ChangedPrinterScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x07, 3, PIFTypes.u_char, (byte)Printers[j].PrinterScope); }
                    if (Printers[j].ChangedReserved8) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xE0, 3, PIFTypes.u_char, Printers[j].Reserved8); }
                    if (Printers[j].ChangedAreaAssigned) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 5, PIFTypes.u_char, Printers[j].AreaAssigned); }
                    // Eight event categories are written at +3 with masks written in 32-bit form,
                    // 0x00008000 down to 0x00000100. Eight more are written at +4 with masks
                    // 0x0080 down to 0x0001. Together they give each printer 16 category flags.
                    if (Printers[j].ChangedFireEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00008000, 1, PIFTypes.u_bool, Printers[j].FireEvents); }
                    if (Printers[j].ChangedBurglarEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00004000, 1, PIFTypes.u_bool, Printers[j].BurglarEvents); }
                    if (Printers[j].ChangedAccessEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00002000, 1, PIFTypes.u_bool, Printers[j].AccessEvents); }
                    if (Printers[j].ChangedUserEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00001000, 1, PIFTypes.u_bool, Printers[j].UserEvents); }
                    if (Printers[j].ChangedTestEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000800, 1, PIFTypes.u_bool, Printers[j].TestEvents); }
                    if (Printers[j].ChangedDiagnosticEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000400, 1, PIFTypes.u_bool, Printers[j].DiagnosticEvents); }
                    if (Printers[j].ChangedAutoFunctionEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000200, 1, PIFTypes.u_bool, Printers[j].AutoFunctionEvents); }
                    if (Printers[j].ChangedRPSEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000100, 1, PIFTypes.u_bool, Printers[j].RPSEvents); }
                    if (Printers[j].ChangedPointEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0080, 1, PIFTypes.u_bool, Printers[j].PointEvents); }
                    if (Printers[j].ChangedUserChangeEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0040, 1, PIFTypes.u_bool, Printers[j].UserChangeEvents); }
                    if (Printers[j].ChangedAltCommEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0020, 1, PIFTypes.u_bool, Printers[j].AltCommEvents); }
                    if (Printers[j].ChangedPremiseRFEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0010, 1, PIFTypes.u_bool, Printers[j].PremiseRFEvents); }
                    if (Printers[j].ChangedOutputEvents) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0008, 1, PIFTypes.u_bool, Printers[j].OutputEvents); }
                    if (Printers[j].ChangedReserved9) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0004, 1, PIFTypes.u_bool, Printers[j].Reserved9); }
                    if (Printers[j].ChangedReserved10) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0002, 1, PIFTypes.u_bool, Printers[j].Reserved10); }
                    if (Printers[j].ChangedReserved11) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0001, 1, PIFTypes.u_bool, Printers[j].Reserved11); }
                    // Bytes +5 to +8 form a 32-area scope: area 1 is the top bit of +5 and area 32
                    // the bottom bit of +8. For area n the byte is +5 + (n - 1) / 8 and the mask
                    // is 0x80 >> ((n - 1) % 8). For example, area 10 gives +6 with mask 0x40.
                    if (Printers[j].ChangedArea1InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x80, 1, PIFTypes.u_bool, Printers[j].Area1InScope); }
                    if (Printers[j].ChangedArea2InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x40, 1, PIFTypes.u_bool, Printers[j].Area2InScope); }
                    if (Printers[j].ChangedArea3InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x20, 1, PIFTypes.u_bool, Printers[j].Area3InScope); }
                    if (Printers[j].ChangedArea4InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x10, 1, PIFTypes.u_bool, Printers[j].Area4InScope); }
                    if (Printers[j].ChangedArea5InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x08, 1, PIFTypes.u_bool, Printers[j].Area5InScope); }
                    if (Printers[j].ChangedArea6InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x04, 1, PIFTypes.u_bool, Printers[j].Area6InScope); }
                    if (Printers[j].ChangedArea7InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x02, 1, PIFTypes.u_bool, Printers[j].Area7InScope); }
                    if (Printers[j].ChangedArea8InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0x01, 1, PIFTypes.u_bool, Printers[j].Area8InScope); }
                    if (Printers[j].ChangedArea9InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool, Printers[j].Area9InScope); }
                    if (Printers[j].ChangedArea10InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool, Printers[j].Area10InScope); }
                    if (Printers[j].ChangedArea11InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool, Printers[j].Area11InScope); }
                    if (Printers[j].ChangedArea12InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool, Printers[j].Area12InScope); }
                    if (Printers[j].ChangedArea13InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool, Printers[j].Area13InScope); }
                    if (Printers[j].ChangedArea14InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool, Printers[j].Area14InScope); }
                    if (Printers[j].ChangedArea15InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool, Printers[j].Area15InScope); }
                    if (Printers[j].ChangedArea16InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool, Printers[j].Area16InScope); }
                    if (Printers[j].ChangedArea17InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool, Printers[j].Area17InScope); }
                    if (Printers[j].ChangedArea18InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool, Printers[j].Area18InScope); }
                    if (Printers[j].ChangedArea19InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, Printers[j].Area19InScope); }
                    if (Printers[j].ChangedArea20InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool, Printers[j].Area20InScope); }
                    if (Printers[j].ChangedArea21InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool, Printers[j].Area21InScope); }
                    if (Printers[j].ChangedArea22InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool, Printers[j].Area22InScope); }
                    if (Printers[j].ChangedArea23InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool, Printers[j].Area23InScope); }
                    if (Printers[j].ChangedArea24InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool, Printers[j].Area24InScope); }
                    if (Printers[j].ChangedArea25InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool, Printers[j].Area25InScope); }
                    if (Printers[j].ChangedArea26InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool, Printers[j].Area26InScope); }
                    if (Printers[j].ChangedArea27InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool, Printers[j].Area27InScope); }
                    if (Printers[j].ChangedArea28InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool, Printers[j].Area28InScope); }
                    if (Printers[j].ChangedArea29InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool, Printers[j].Area29InScope); }
                    if (Printers[j].ChangedArea30InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool, Printers[j].Area30InScope); }
                    if (Printers[j].ChangedArea31InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool, Printers[j].Area31InScope); }
                    if (Printers[j].ChangedArea32InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool, Printers[j].Area32InScope); }
                }



                #endregion

                #region AuxParametersItem

                // AuxParameters is a single record at 47839, written up to +141. 47839 + 144 =
                // 47983, which is where UserNames begins.
                byteIdx = 47839;


                // Only bit 0x02 of byte +0 is written.
                if (AuxParameters.ChangedSuperviseSDI80) { pif.ToPIF(byteIdx, 0x02, 1, PIFTypes.u_bool, AuxParameters.SuperviseSDI80); }
                // The automation device is cast to byte and written into the low three bits of +1,
                // so it holds 0 to 7. The poll rate at +2 is a whole byte.
                if (AuxParameters.ChangedAutomationDevice) { pif.ToPIF(byteIdx + 1, 0x07, 3, PIFTypes.u_char, (byte)AuxParameters.AutomationDevice); }
                if (AuxParameters.ChangedDefaultStatusPollRateForHomeAutomation) { pif.ToPIF(byteIdx + 2, 0xFF, 8, PIFTypes.u_char, AuxParameters.DefaultStatusPollRateForHomeAutomation); }
                // Bytes +3 and +4 each carry one flag in their top bit. Bytes +5 to +17 are not
                // written by this block.
                if (AuxParameters.ChangedRPSOverNetwork) { pif.ToPIF(byteIdx + 3, 0x80, 1, PIFTypes.u_bool, AuxParameters.RPSOverNetwork); }
                if (AuxParameters.ChangedRPSAddressVerification) { pif.ToPIF(byteIdx + 4, 0x80, 1, PIFTypes.u_bool, AuxParameters.RPSAddressVerification); }
                // Byte +18 is a whole byte. Byte +19 holds two flags, at 0x80 and 0x02, and +20
                // holds a two-bit value in mask 0x03, cast to byte.
                if (AuxParameters.ChangedEarlyAmbushTime) { pif.ToPIF(byteIdx + 18, 0xFF, 8, PIFTypes.u_char, AuxParameters.EarlyAmbushTime); }
                if (AuxParameters.ChangedEnableEnhancedCommunications) { pif.ToPIF(byteIdx + 19, 0x80, 1, PIFTypes.u_bool, AuxParameters.EnableEnhancedCommunications); }
                if (AuxParameters.ChangedSecondAmbushCode) { pif.ToPIF(byteIdx + 19, 0x02, 1, PIFTypes.u_bool, AuxParameters.SecondAmbushCode); }
                if (AuxParameters.ChangedLowBatteryResound) { pif.ToPIF(byteIdx + 20, 0x03, 2, PIFTypes.u_char, (byte)AuxParameters.LowBatteryResound); }
                // This port number is 16 bits over +21 and +22. The next write skips ahead to +50.
                if (AuxParameters.ChangedMode1AutomationOnBoardEthernetPortNumber) { pif.ToPIF(byteIdx + 21, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.Mode1AutomationOnBoardEthernetPortNumber); }
                // The per-path values come in groups of four. Heartbeat poll rates are 16-bit
                // values at +50, +52, +54 and +56, and acknowledgement waits are 16-bit values at
                // +58 to +64. Retry counts are single bytes at +66 to +69. Path n's poll rate is
                // at +50 + 2 × (n - 1), so path 3 is at +54.
                if (AuxParameters.ChangedPollRateHeartbeatForPath1) { pif.ToPIF(byteIdx + 50, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.PollRateHeartbeatForPath1); }
                if (AuxParameters.ChangedPollRateHeartbeatForPath2) { pif.ToPIF(byteIdx + 52, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.PollRateHeartbeatForPath2); }
                if (AuxParameters.ChangedPollRateHeartbeatForPath3) { pif.ToPIF(byteIdx + 54, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.PollRateHeartbeatForPath3); }
                if (AuxParameters.ChangedPollRateHeartbeatForPath4) { pif.ToPIF(byteIdx + 56, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.PollRateHeartbeatForPath4); }
                if (AuxParameters.ChangedACKWaitTimeForPath1) { pif.ToPIF(byteIdx + 58, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.ACKWaitTimeForPath1); }
                if (AuxParameters.ChangedACKWaitTimeForPath2) { pif.ToPIF(byteIdx + 60, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.ACKWaitTimeForPath2); }
                if (AuxParameters.ChangedACKWaitTimeForPath3) { pif.ToPIF(byteIdx + 62, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.ACKWaitTimeForPath3); }
                if (AuxParameters.ChangedACKWaitTimeForPath4) { pif.ToPIF(byteIdx + 64, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.ACKWaitTimeForPath4); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath1) { pif.ToPIF(byteIdx + 66, 0xFF, 8, PIFTypes.u_char, AuxParameters.RetryCountHeartbeatForPath1); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath2) { pif.ToPIF(byteIdx + 67, 0xFF, 8, PIFTypes.u_char, AuxParameters.RetryCountHeartbeatForPath2); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath3) { pif.ToPIF(byteIdx + 68, 0xFF, 8, PIFTypes.u_char, AuxParameters.RetryCountHeartbeatForPath3); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath4) { pif.ToPIF(byteIdx + 69, 0xFF, 8, PIFTypes.u_char, AuxParameters.RetryCountHeartbeatForPath4); }
                // The RPS port number is 16 bits at +90 and +91, followed by a one-byte cross-zone
                // timer at +92.
                if (AuxParameters.ChangedRPSPathPortNumber) { pif.ToPIF(byteIdx + 90, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.RPSPathPortNumber); }
                if (AuxParameters.ChangedCrossZoneTimer) { pif.ToPIF(byteIdx + 92, 0xFF, 8, PIFTypes.u_char, AuxParameters.CrossZoneTimer); }
                // Byte +117 is a full flag byte, with masks from 0x80 down to 0x01. Its low nibble
                // holds one same-network flag for each route group, 1 to 4.
                if (AuxParameters.ChangedCrystalTimeAdjust) { pif.ToPIF(byteIdx + 117, 0x80, 1, PIFTypes.u_bool, AuxParameters.CrystalTimeAdjust); }
                if (AuxParameters.ChangedPartOnOutput) { pif.ToPIF(byteIdx + 117, 0x40, 1, PIFTypes.u_bool, AuxParameters.PartOnOutput); }
                if (AuxParameters.ChangedEarlyAreaArmedOutput) { pif.ToPIF(byteIdx + 117, 0x20, 1, PIFTypes.u_bool, AuxParameters.EarlyAreaArmedOutput); }
                if (AuxParameters.ChangedFireSummaryOutputSustain) { pif.ToPIF(byteIdx + 117, 0x10, 1, PIFTypes.u_bool, AuxParameters.FireSummaryOutputSustain); }
                if (AuxParameters.ChangedRG1SameNetwork) { pif.ToPIF(byteIdx + 117, 0x08, 1, PIFTypes.u_bool, AuxParameters.RG1SameNetwork); }
                if (AuxParameters.ChangedRG2SameNetwork) { pif.ToPIF(byteIdx + 117, 0x04, 1, PIFTypes.u_bool, AuxParameters.RG2SameNetwork); }
                if (AuxParameters.ChangedRG3SameNetwork) { pif.ToPIF(byteIdx + 117, 0x02, 1, PIFTypes.u_bool, AuxParameters.RG3SameNetwork); }
                if (AuxParameters.ChangedRG4SameNetwork) { pif.ToPIF(byteIdx + 117, 0x01, 1, PIFTypes.u_bool, AuxParameters.RG4SameNetwork); }
                // Byte +118 holds five flags from 0x40 down to 0x04 and a two-bit restoral type in
                // mask 0x03. Its top bit is not written.
                if (AuxParameters.ChangedReservedEnableAntireplayPath1) { pif.ToPIF(byteIdx + 118, 0x40, 1, PIFTypes.u_bool, AuxParameters.ReservedEnableAntireplayPath1); }
                if (AuxParameters.ChangedReservedEnableAntireplayPath2) { pif.ToPIF(byteIdx + 118, 0x20, 1, PIFTypes.u_bool, AuxParameters.ReservedEnableAntireplayPath2); }
                if (AuxParameters.ChangedReservedEnableAntireplayPath3) { pif.ToPIF(byteIdx + 118, 0x10, 1, PIFTypes.u_bool, AuxParameters.ReservedEnableAntireplayPath3); }
                if (AuxParameters.ChangedReservedEnableAntireplayPath4) { pif.ToPIF(byteIdx + 118, 0x08, 1, PIFTypes.u_bool, AuxParameters.ReservedEnableAntireplayPath4); }
                if (AuxParameters.ChangedRemoteWarning) { pif.ToPIF(byteIdx + 118, 0x04, 1, PIFTypes.u_bool, AuxParameters.RemoteWarning); }
                if (AuxParameters.ChangedFireSupervisionRestoralType) { pif.ToPIF(byteIdx + 118, 0x03, 2, PIFTypes.u_char, (byte)AuxParameters.FireSupervisionRestoralType); }
                // Byte +120 holds a two-bit resound value in its low bits. Byte +119 is not
                // written.
                if (AuxParameters.ChangedFireTroubleResound) { pif.ToPIF(byteIdx + 120, 0x03, 2, PIFTypes.u_char, AuxParameters.FireTroubleResound); }
                // The four path port numbers are 16-bit values at +130, +132, +134 and +136.
                if (AuxParameters.ChangedPath1PortNumber) { pif.ToPIF(byteIdx + 130, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.Path1PortNumber); }
                if (AuxParameters.ChangedPath2PortNumber) { pif.ToPIF(byteIdx + 132, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.Path2PortNumber); }
                if (AuxParameters.ChangedPath3PortNumber) { pif.ToPIF(byteIdx + 134, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.Path3PortNumber); }
                if (AuxParameters.ChangedPath4PortNumber) { pif.ToPIF(byteIdx + 136, 0xFFFF, 16, PIFTypes.bit_16, AuxParameters.Path4PortNumber); }
                // Byte +138 splits into the passcode length in the low nibble and the swinger
                // bypass count in the high nibble. Here the low-nibble field is listed first. The
                // abort window at +139 is a whole byte.
                if (AuxParameters.ChangedPasscodeLengthSIA) { pif.ToPIF(byteIdx + 138, 0x0F, 4, PIFTypes.u_char, AuxParameters.PasscodeLengthSIA); }
                if (AuxParameters.ChangedSwingerBypassCountSIA) { pif.ToPIF(byteIdx + 138, 0xF0, 4, PIFTypes.u_char, AuxParameters.SwingerBypassCountSIA); }
                if (AuxParameters.ChangedAlarmEventAbortWindowSIA) { pif.ToPIF(byteIdx + 139, 0xFF, 8, PIFTypes.u_char, AuxParameters.AlarmEventAbortWindowSIA); }
                // The two panel languages are single bytes at +140 and +141, each cast to byte.
                if (AuxParameters.ChangedFirstPanelLanguage) { pif.ToPIF(byteIdx + 140, 0xFF, 8, PIFTypes.u_char, (byte)AuxParameters.FirstPanelLanguage); }
                if (AuxParameters.ChangedSecondPanelLanguage) { pif.ToPIF(byteIdx + 141, 0xFF, 8, PIFTypes.u_char, (byte)AuxParameters.SecondPanelLanguage); }




                #endregion

                #region UserNamesItem

                // User names start at 47983 in 32-byte records. TokenTable starts at 79983, and
                // (79983 - 47983) / 32 = 1000 records fit before it, the same count as the user
                // class records.
                byteIdx = 47983;
                byteIdxBase = 32;


                for (int j = 0; j < UserNames.Count(); j++)
                {

                    // Each record is a single 256-bit (32-byte) ascii field that fills the record
                    // completely. Only the first-language text is written.
                    if (UserNames[j].ChangedUserTextFirstLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 256, PIFTypes.ascii, UserNames[j].UserTextFirstLanguage); }
                }




                #endregion

                #region TokenTableItem

                // Tokens start at 79983 in 5-byte records. LegacyKeypad starts at 84983, and
                // (84983 - 79983) / 5 = 1000 records fit before it.
                byteIdx = 79983;
                byteIdxBase = 5;


                for (int j = 0; j < TokenTable.Count(); j++)
                {

                    // Each token is a 40-bit array8 field that fills all five bytes of its record.
                    if (TokenTable[j].ChangedUserToken) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 40, PIFTypes.array8, TokenTable[j].UserToken); }
                }




                #endregion

                #region LegacyKeypadItem

                // Legacy keypad records start at 84983 and are 15 bytes long. NetworkAddress
                // starts at 85223, and (85223 - 84983) / 15 = 16 records fit before it.
                byteIdx = 84983;
                byteIdxBase = 15;


                for (int j = 0; j < LegacyKeypad.Count(); j++)
                {

                    // The eight flags at +0 use masks written in 16-bit form, 0x8000 down to
                    // 0x0100, while the flags at +1 use 8-bit masks.
                    if (LegacyKeypad[j].ChangedSupervised) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x8000, 1, PIFTypes.u_bool, LegacyKeypad[j].Supervised); }
                    if (LegacyKeypad[j].ChangedATMEnabledEnhancedKeypad) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x4000, 1, PIFTypes.u_bool, LegacyKeypad[j].ATMEnabledEnhancedKeypad); }
                    if (LegacyKeypad[j].ChangedFireKeypadUsedToBeIdleTextScrollLock) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x2000, 1, PIFTypes.u_bool, LegacyKeypad[j].FireKeypadUsedToBeIdleTextScrollLock); }
                    if (LegacyKeypad[j].ChangedAbortAnnunciation) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x1000, 1, PIFTypes.u_bool, LegacyKeypad[j].AbortAnnunciation); }
                    if (LegacyKeypad[j].ChangedCancelAnnunciation) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0800, 1, PIFTypes.u_bool, LegacyKeypad[j].CancelAnnunciation); }
                    if (LegacyKeypad[j].ChangedEntryTone) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0400, 1, PIFTypes.u_bool, LegacyKeypad[j].EntryTone); }
                    if (LegacyKeypad[j].ChangedExitTone) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0200, 1, PIFTypes.u_bool, LegacyKeypad[j].ExitTone); }
                    if (LegacyKeypad[j].ChangedTroubleTone) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0100, 1, PIFTypes.u_bool, LegacyKeypad[j].TroubleTone); }
                    // Byte +1 carries three flags, at 0x80, 0x20 and 0x10.
                    if (LegacyKeypad[j].ChangedPasscodeFollowsScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, LegacyKeypad[j].PasscodeFollowsScope); }
                    if (LegacyKeypad[j].ChangedCloseDoorNumDisplaySound) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool, LegacyKeypad[j].CloseDoorNumDisplaySound); }
                    if (LegacyKeypad[j].ChangedPleaseArmNowSoundAkaArmAreaWarningTone) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, LegacyKeypad[j].PleaseArmNowSoundAkaArmAreaWarningTone); }
                    // The keypad scope is cast to byte and fills the low three bits of +2. Byte +3
                    // splits into a three-bit passcode-enter function (0xE0) and a five-bit area
                    // number (0x1F). The door number is the low nibble of +4, and +5 is a whole
                    // output byte.
                    if (LegacyKeypad[j].ChangedKeypadScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x07, 3, PIFTypes.u_char, (byte)LegacyKeypad[j].KeypadScope); }
                    if (LegacyKeypad[j].ChangedPasscodeEnterFunction) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0xE0, 3, PIFTypes.u_char, (byte)LegacyKeypad[j].PasscodeEnterFunction); }
                    if (LegacyKeypad[j].ChangedAreaAssignedNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x1F, 5, PIFTypes.u_char, LegacyKeypad[j].AreaAssignedNumber); }
                    if (LegacyKeypad[j].ChangedDoorAssignedNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 4, PIFTypes.u_char, LegacyKeypad[j].DoorAssignedNumber); }
                    if (LegacyKeypad[j].ChangedEnterKeyOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char, LegacyKeypad[j].EnterKeyOutput); }
                    // Bytes +6 to +9 use the same 32-area scope layout as the printers: area n is
                    // at +6 + (n - 1) / 8 with mask 0x80 >> ((n - 1) % 8). Bytes +10 to +14 of
                    // each record are not written here.
                    if (LegacyKeypad[j].ChangedArea1InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool, LegacyKeypad[j].Area1InScope); }
                    if (LegacyKeypad[j].ChangedArea2InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool, LegacyKeypad[j].Area2InScope); }
                    if (LegacyKeypad[j].ChangedArea3InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool, LegacyKeypad[j].Area3InScope); }
                    if (LegacyKeypad[j].ChangedArea4InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool, LegacyKeypad[j].Area4InScope); }
                    if (LegacyKeypad[j].ChangedArea5InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool, LegacyKeypad[j].Area5InScope); }
                    if (LegacyKeypad[j].ChangedArea6InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool, LegacyKeypad[j].Area6InScope); }
                    if (LegacyKeypad[j].ChangedArea7InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool, LegacyKeypad[j].Area7InScope); }
                    if (LegacyKeypad[j].ChangedArea8InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool, LegacyKeypad[j].Area8InScope); }
                    if (LegacyKeypad[j].ChangedArea9InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool, LegacyKeypad[j].Area9InScope); }
                    if (LegacyKeypad[j].ChangedArea10InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool, LegacyKeypad[j].Area10InScope); }
                    if (LegacyKeypad[j].ChangedArea11InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, LegacyKeypad[j].Area11InScope); }
                    if (LegacyKeypad[j].ChangedArea12InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool, LegacyKeypad[j].Area12InScope); }
                    if (LegacyKeypad[j].ChangedArea13InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool, LegacyKeypad[j].Area13InScope); }
                    if (LegacyKeypad[j].ChangedArea14InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool, LegacyKeypad[j].Area14InScope); }
                    if (LegacyKeypad[j].ChangedArea15InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool, LegacyKeypad[j].Area15InScope); }
                    if (LegacyKeypad[j].ChangedArea16InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool, LegacyKeypad[j].Area16InScope); }
                    if (LegacyKeypad[j].ChangedArea17InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool, LegacyKeypad[j].Area17InScope); }
                    if (LegacyKeypad[j].ChangedArea18InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool, LegacyKeypad[j].Area18InScope); }
                    if (LegacyKeypad[j].ChangedArea19InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool, LegacyKeypad[j].Area19InScope); }
                    if (LegacyKeypad[j].ChangedArea20InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool, LegacyKeypad[j].Area20InScope); }
                    if (LegacyKeypad[j].ChangedArea21InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool, LegacyKeypad[j].Area21InScope); }
                    if (LegacyKeypad[j].ChangedArea22InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool, LegacyKeypad[j].Area22InScope); }
                    if (LegacyKeypad[j].ChangedArea23InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool, LegacyKeypad[j].Area23InScope); }
                    if (LegacyKeypad[j].ChangedArea24InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool, LegacyKeypad[j].Area24InScope); }
                    if (LegacyKeypad[j].ChangedArea25InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x80, 1, PIFTypes.u_bool, LegacyKeypad[j].Area25InScope); }
                    if (LegacyKeypad[j].ChangedArea26InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x40, 1, PIFTypes.u_bool, LegacyKeypad[j].Area26InScope); }
                    if (LegacyKeypad[j].ChangedArea27InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x20, 1, PIFTypes.u_bool, LegacyKeypad[j].Area27InScope); }
                    if (LegacyKeypad[j].ChangedArea28InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x10, 1, PIFTypes.u_bool, LegacyKeypad[j].Area28InScope); }
                    if (LegacyKeypad[j].ChangedArea29InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x08, 1, PIFTypes.u_bool, LegacyKeypad[j].Area29InScope); }
                    if (LegacyKeypad[j].ChangedArea30InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x04, 1, PIFTypes.u_bool, LegacyKeypad[j].Area30InScope); }
                    if (LegacyKeypad[j].ChangedArea31InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x02, 1, PIFTypes.u_bool, LegacyKeypad[j].Area31InScope); }
                    if (LegacyKeypad[j].ChangedArea32InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x01, 1, PIFTypes.u_bool, LegacyKeypad[j].Area32InScope); }
                }




                #endregion

                #region NetworkAddressItem

                // Five network destinations of 2048 bits (256 bytes) each start at 85223, spaced
                // 256 bytes apart. The last one ends at 85223 + 1280 = 86503, exactly where the
                // Ethernet module block begins.
                byteIdx = 85223;


                // Each destination is passed whole as ascii in one call, guarded by its own
                // Changed flag.
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath1) { pif.ToPIF(byteIdx, 0x00, 2048, PIFTypes.ascii, NetworkAddress.NetworkAddressDestinationForPath1); }
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath2) { pif.ToPIF(byteIdx + 256, 0x00, 2048, PIFTypes.ascii, NetworkAddress.NetworkAddressDestinationForPath2); }
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath3) { pif.ToPIF(byteIdx + 512, 0x00, 2048, PIFTypes.ascii, NetworkAddress.NetworkAddressDestinationForPath3); }
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath4) { pif.ToPIF(byteIdx + 768, 0x00, 2048, PIFTypes.ascii, NetworkAddress.NetworkAddressDestinationForPath4); }
                if (NetworkAddress.ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback) { pif.ToPIF(byteIdx + 1024, 0x00, 2048, PIFTypes.ascii, NetworkAddress.NetworkAddressDestinationForRPSPerCommand43AndCallback); }




                #endregion

                #region EthernetCommunicatorModuleItem

                // Ethernet module records start at 86503 and are 1024 bytes long. OctoInput starts
                // at 89575, and (89575 - 86503) / 1024 = 3 records fit before it.
                byteIdx = 86503;
                byteIdxBase = 1024;


                for (int j = 0; j < EthernetCommunicatorModule.Count(); j++)
                {

                    // Byte +0 carries three flags (0x40, 0x20, 0x08), and byte +1 carries four
                    // (0x80, 0x10, 0x04, 0x02).
                    if (EthernetCommunicatorModule[j].ChangedCommunicatorModuleTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].CommunicatorModuleTamperEnable); }
                    if (EthernetCommunicatorModule[j].ChangedDHCPEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].DHCPEnable); }
                    if (EthernetCommunicatorModule[j].ChangedIPv6Mode) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].IPv6Mode); }
                    if (EthernetCommunicatorModule[j].ChangedUPnPEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].UPnPEnable); }
                    if (EthernetCommunicatorModule[j].ChangedWebAccessEnableB420Only) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].WebAccessEnableB420Only); }
                    if (EthernetCommunicatorModule[j].ChangedFirmwareUpgradeEnableB42XOnly) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].FirmwareUpgradeEnableB42XOnly); }
                    if (EthernetCommunicatorModule[j].ChangedTLSSecurityForAutomationB42XOnly) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x02, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].TLSSecurityForAutomationB42XOnly); }
                    // The four IPv4 values are 32 bits each, that is 4 bytes at +2, +6, +10 and
                    // +14.
                    if (EthernetCommunicatorModule[j].ChangedIPv4Address) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4Address); }
                    if (EthernetCommunicatorModule[j].ChangedIPv4SubnetMask) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4SubnetMask); }
                    if (EthernetCommunicatorModule[j].ChangedIPv4DefaultGateway) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4DefaultGateway); }
                    if (EthernetCommunicatorModule[j].ChangedIPv4DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 14, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].IPv4DNSServerIPAddress); }
                    // The IPv6 addresses are 128-bit (16-byte) array8 fields: the address at +18
                    // to +33, the gateway at +35 to +50 and the DNS server at +51 to +66. The
                    // one-byte prefix length sits between them at +34.
                    if (EthernetCommunicatorModule[j].ChangedReservedIPv6Address) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 18, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].ReservedIPv6Address); }
                    if (EthernetCommunicatorModule[j].ChangedReservedIPv6SubnetPrefixLength) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 34, 0x7F, 8, PIFTypes.u_char, EthernetCommunicatorModule[j].ReservedIPv6SubnetPrefixLength); }
                    if (EthernetCommunicatorModule[j].ChangedReservedIPv6DefaultGateway) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 35, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].ReservedIPv6DefaultGateway); }
                    if (EthernetCommunicatorModule[j].ChangedIPv6DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 51, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].IPv6DNSServerIPAddress); }
                    // The local and web access port numbers are 16-bit values at +67 and +69.
                    if (EthernetCommunicatorModule[j].ChangedLocalPortNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 67, 0xFFFF, 16, PIFTypes.bit_16, EthernetCommunicatorModule[j].LocalPortNumber); }
                    if (EthernetCommunicatorModule[j].ChangedWebAccessPortNumberB42xOnly) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 69, 0xFFFF, 16, PIFTypes.bit_16, EthernetCommunicatorModule[j].WebAccessPortNumberB42xOnly); }
                    // The ARP timeout is a 16-bit field over +71 and +72. Its mask, 0x03FF, has
                    // only the low ten bits set.
                    if (EthernetCommunicatorModule[j].ChangedArpCacheTimeout) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 71, 0x03FF, 16, PIFTypes.bit_16, EthernetCommunicatorModule[j].ArpCacheTimeout); }
                    // Byte +74 holds four flags (0x20, 0x10, 0x04, 0x02). Byte +73 and bytes +75
                    // to +138 are not written by this block.
                    if (EthernetCommunicatorModule[j].ChangedDuplicateAddressDetectionDisable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 74, 0x20, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].DuplicateAddressDetectionDisable); }
                    if (EthernetCommunicatorModule[j].ChangedSLAACForIPV6Disable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 74, 0x10, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].SLAACForIPV6Disable); }
                    if (EthernetCommunicatorModule[j].ChangedDHCPForIPV6Disable) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 74, 0x04, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].DHCPForIPV6Disable); }
                    if (EthernetCommunicatorModule[j].ChangedRestartDHCPOnRebind) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 74, 0x02, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].RestartDHCPOnRebind); }
                    // The web password is 80 bits (10 bytes) from +139, the hostname is 512 bits
                    // (64 bytes) from +165, and the description is 160 bits (20 bytes) from +229.
                    if (EthernetCommunicatorModule[j].ChangedWebLoginPasswordB42xOnly) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 139, 0x00, 80, PIFTypes.ascii, EthernetCommunicatorModule[j].WebLoginPasswordB42xOnly); }
                    if (EthernetCommunicatorModule[j].ChangedUnitHostname) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 165, 0x00, 512, PIFTypes.ascii, EthernetCommunicatorModule[j].UnitHostname); }
                    if (EthernetCommunicatorModule[j].ChangedUnitDescription) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 229, 0x00, 160, PIFTypes.ascii, EthernetCommunicatorModule[j].UnitDescription); }
                    if (EthernetCommunicatorModule[j].ChangedTCPKeepAliveTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 249, 0xFF, 8, PIFTypes.ascii, EthernetCommunicatorModule[j].TCPKeepAliveTime); }
                    // The IPv4 test address is a 256-byte ascii field at +250 to +505. It is
                    // followed by a 4-byte alternate IPv4 DNS address at +506 and a 16-byte
                    // alternate IPv6 DNS address at +510 to +525.
                    if (EthernetCommunicatorModule[j].ChangedIPv4TestAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 250, 0x00, 2048, PIFTypes.ascii, EthernetCommunicatorModule[j].IPv4TestAddress); }
                    if (EthernetCommunicatorModule[j].ChangedAlternateIPv4DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 506, 0x00, 32, PIFTypes.bit_16, EthernetCommunicatorModule[j].AlternateIPv4DNSServerIPAddress); }
                    if (EthernetCommunicatorModule[j].ChangedAlternateIPv6DNSServerIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 510, 0x00, 128, PIFTypes.array8, EthernetCommunicatorModule[j].AlternateIPv6DNSServerIPAddress); }
                    // The IPv6 test address runs from +528 to +783. The DNS cache size, cache
                    // timeout and DNS timeout are single bytes at +784 to +786, and a flag sits at
                    // 0x20 of +787. The connection timeout at +788 is the last byte written in the
                    // 1024-byte record.
                    if (EthernetCommunicatorModule[j].ChangedIPv6TestAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 528, 0x00, 2048, PIFTypes.ascii, EthernetCommunicatorModule[j].IPv6TestAddress); }
                    if (EthernetCommunicatorModule[j].ChangedNetworkStackDNSCacheSize) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 784, 0xFF, 8, PIFTypes.u_char, EthernetCommunicatorModule[j].NetworkStackDNSCacheSize); }
                    if (EthernetCommunicatorModule[j].ChangedNetworkStackCacheTimeout) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 785, 0xFF, 8, PIFTypes.u_char, EthernetCommunicatorModule[j].NetworkStackCacheTimeout); }
                    if (EthernetCommunicatorModule[j].ChangedNetworkStackDNSServerTimeout) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 786, 0xFF, 8, PIFTypes.u_char, EthernetCommunicatorModule[j].NetworkStackDNSServerTimeout); }
                    if (EthernetCommunicatorModule[j].ChangedDNSPreferIPV4Address) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 787, 0x20, 1, PIFTypes.u_bool, EthernetCommunicatorModule[j].DNSPreferIPV4Address); }
                    if (EthernetCommunicatorModule[j].ChangedTCPClientConnectionTimeout) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 788, 0xFF, 8, PIFTypes.u_char, EthernetCommunicatorModule[j].TCPClientConnectionTimeout); }
                }




                #endregion

                #region OctoInputItem

                // OctoInput uses one byte per record from 89575. OctoOutput starts at 89599, so
                // 89599 - 89575 = 24 records fit before it.
                byteIdx = 89575;
                byteIdxBase = 1;


                for (int j = 0; j < OctoInput.Count(); j++)
                {

                    // Only bit 0x40 of each record byte is written.
                    if (OctoInput[j].ChangedOctoInputEnclosureTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, OctoInput[j].OctoInputEnclosureTamperEnable); }
                }




                #endregion

                #region OctoOutputItem

                // OctoOutput uses one byte per record from 89599, so 12 records fit before
                // PowerSupply at 89611.
                byteIdx = 89599;
                byteIdxBase = 1;


                for (int j = 0; j < OctoOutput.Count(); j++)
                {

                    // As with OctoInput, only bit 0x40 of each byte is written.
                    if (OctoOutput[j].ChangedOctoOutputEnclosureTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, OctoOutput[j].OctoOutputEnclosureTamperEnable); }
                }




                #endregion

                #region PowerSupplyItem

                // Power supplies use one byte per record from 89611, so 8 records fit before
                // OutputDestination at 89619.
                byteIdx = 89611;
                byteIdxBase = 1;


                for (int j = 0; j < PowerSupply.Count(); j++)
                {

                    // Three flags share the record byte, at 0x80, 0x40 and 0x20.
                    if (PowerSupply[j].ChangedPowerSupplyEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, PowerSupply[j].PowerSupplyEnable); }
                    if (PowerSupply[j].ChangedPowerSupplyEnclosureTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, PowerSupply[j].PowerSupplyEnclosureTamperEnable); }
                    if (PowerSupply[j].ChangedOneOrTwoBatteries) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool, PowerSupply[j].OneOrTwoBatteries); }
                }




                #endregion

                #region OutputDestinationItem

                // Output destinations use one byte per record from 89619, so 128 records fit
                // before UserRfid at 89747.
                byteIdx = 89619;
                byteIdxBase = 1;


                for (int j = 0; j < OutputDestination.Count(); j++)
                {

                    if (OutputDestination[j].ChangedDestination) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xF0, 4, PIFTypes.u_bool, OutputDestination[j].Destination); }
                }




                #endregion

                #region UserRfidItem

                // User RFID records start at 89747 and are 8 bytes long. (97747 - 89747) / 8 =
                // 1000 records, the same count as the user class records.
                byteIdx = 89747;
                byteIdxBase = 8;


                for (int j = 0; j < UserRfid.Count(); j++)
                {

                    // The RFID value is 32 bits over +0 to +3.
                    if (UserRfid[j].ChangedRfidUser) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 32, PIFTypes.bit_16, UserRfid[j].RfidUser); }
                    // Byte +4 holds the supervise flag in its top bit and the auto-learned flag in
                    // its bottom bit. Bytes +5 to +7 are not written.
                    if (UserRfid[j].ChangedSuperviseKeyfob) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x80, 1, PIFTypes.u_bool, UserRfid[j].SuperviseKeyfob); }
                    if (UserRfid[j].ChangedRFIDAutoLearnedTrueFalse) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x01, 1, PIFTypes.u_bool, UserRfid[j].RFIDAutoLearnedTrueFalse); }
                }




                #endregion

                #region RfRepeaterItem

                // RF repeater records start at 97747 and are 6 bytes long. RfModule starts at
                // 97795, and 48 / 6 = 8 records fit before it.
                byteIdx = 97747;
                byteIdxBase = 6;


                for (int j = 0; j < RfRepeater.Count(); j++)
                {

                    // Byte +0 carries two flags (0x80, 0x40). The repeater RFID is 32 bits over +1
                    // to +4, and +5 is not written.
                    if (RfRepeater[j].ChangedRFIDAutoLearnedTrueFalse) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, RfRepeater[j].RFIDAutoLearnedTrueFalse); }
                    if (RfRepeater[j].ChangedRfRepeaterEnclosureTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, RfRepeater[j].RfRepeaterEnclosureTamperEnable); }
                    if (RfRepeater[j].ChangedRfidRepeater) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x00, 32, PIFTypes.bit_16, RfRepeater[j].RfidRepeater); }
                }




                #endregion

                #region RfModuleItem

                // RF module records start at 97795 and are 3 bytes long, so 4 records fit before
                // CellularModule at 97807.
                byteIdx = 97795;
                byteIdxBase = 3;


                for (int j = 0; j < RfModule.Count(); j++)
                {

                    // Byte +0 holds two flags in its top bits and a four-bit anti-jamming
                    // sensitivity in its low nibble. Byte +1 is not written.
                    if (RfModule[j].ChangedJammingDetection) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool, RfModule[j].JammingDetection); }
                    if (RfModule[j].ChangedRfEnclosureTamperEnable) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool, RfModule[j].RfEnclosureTamperEnable); }
                    if (RfModule[j].ChangedRfAntiJammingSensitivity) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0F, 4, PIFTypes.u_char, RfModule[j].RfAntiJammingSensitivity); }
                    // The supervision time is cast to byte and written into the low nibble of +2.
                    if (RfModule[j].ChangedRfSystemSupervisionTime) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x0F, 4, PIFTypes.u_char, (byte)RfModule[j].RfSystemSupervisionTime); }
                }




                #endregion

                #region CellularModuleItem

                // The cellular module is a single record at 97807. The next block starts at 98747,
                // 940 bytes later, which is the same span as BusDeviceCellular from 114851 to
                // 115791.
                byteIdx = 97807;


                // Byte +0 carries two flags, in its top two bits.
                if (CellularModule.ChangedReservedForModemFirmwareUpdate) { pif.ToPIF(byteIdx, 0x80, 1, PIFTypes.u_bool, CellularModule.ReservedForModemFirmwareUpdate); }
                if (CellularModule.ChangedInboundSMS) { pif.ToPIF(byteIdx, 0x40, 1, PIFTypes.u_bool, CellularModule.InboundSMS); }
                // Seven 16-bit timing and length values run from +1 to +16 in two-byte steps. For
                // example, the inactivity timeout is at +7 and the SMS length at +15.
                if (CellularModule.ChangedReservedForRadioResponseTimeout) { pif.ToPIF(byteIdx + 1, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReservedForRadioResponseTimeout); }
                if (CellularModule.ChangedModemResetPeriod) { pif.ToPIF(byteIdx + 3, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ModemResetPeriod); }
                if (CellularModule.ChangedSessionKeepAlivePeriod) { pif.ToPIF(byteIdx + 5, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.SessionKeepAlivePeriod); }
                if (CellularModule.ChangedInactivityTimeout) { pif.ToPIF(byteIdx + 7, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.InactivityTimeout); }
                if (CellularModule.ChangedReportingDelayForLowSignalStrength) { pif.ToPIF(byteIdx + 9, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReportingDelayForLowSignalStrength); }
                if (CellularModule.ChangedReportingDelayForNoService) { pif.ToPIF(byteIdx + 11, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReportingDelayForNoService); }
                if (CellularModule.ChangedReportingDelayForOnly1TowerConnection) { pif.ToPIF(byteIdx + 13, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.ReportingDelayForOnly1TowerConnection); }
                if (CellularModule.ChangedOutgoingSMSLength) { pif.ToPIF(byteIdx + 15, 0xFFFF, 16, PIFTypes.bit_16, CellularModule.OutgoingSMSLength); }
                // The identifier is 160 bits (20 bytes) at +17 to +36, and the IPv4 test address
                // is 2048 bits (256 bytes) at +37 to +292. The data plan identifier is 20 bytes at
                // +549 to +568. Bytes +293 to +548 are not written here; BusDeviceCellular uses
                // that same relative span for an IPv6 test address.
                if (CellularModule.ChangedModuleUniqueIdentifier) { pif.ToPIF(byteIdx + 17, 0x00, 160, PIFTypes.ascii, CellularModule.ModuleUniqueIdentifier); }
                if (CellularModule.ChangedIPv4TestAddress) { pif.ToPIF(byteIdx + 37, 0x00, 2048, PIFTypes.ascii, CellularModule.IPv4TestAddress); }
                if (CellularModule.ChangedDataPlanIdentifier) { pif.ToPIF(byteIdx + 549, 0x00, 160, PIFTypes.ascii, CellularModule.DataPlanIdentifier); }




                #endregion

                #region PersonalNotificationItem

                // Sixteen notification destinations of 256 bytes each start at 98747. Destination
                // n is at 98747 + 256 × (n - 1), so destination 9 is at +2048 and the last one
                // ends at +4095.
                byteIdx = 98747;


                // Each destination is passed whole as ascii when its own Changed flag is set.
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

                #region KeypadItem

                // Keypad records start at 102947 and are 15 bytes long. OutputText starts at
                // 103187, and (103187 - 102947) / 15 = 16 records fit before it.
                byteIdx = 102947;
                byteIdxBase = 15;


                for (int j = 0; j < Keypad.Count(); j++)
                {

                    // Byte +0 holds six flags with masks written in 16-bit form, from 0x2000 down
                    // to 0x0100. Unlike the legacy keypad layout, the 0x8000 and 0x4000 positions
                    // are not written here.
                    if (Keypad[j].ChangedIdleTextScrollLock) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x2000, 1, PIFTypes.u_bool, Keypad[j].IdleTextScrollLock); }
                    if (Keypad[j].ChangedAbortAnnunciation) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x1000, 1, PIFTypes.u_bool, Keypad[j].AbortAnnunciation); }
                    if (Keypad[j].ChangedCancelAnnunciation) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0800, 1, PIFTypes.u_bool, Keypad[j].CancelAnnunciation); }
                    if (Keypad[j].ChangedEntryTone) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0400, 1, PIFTypes.u_bool, Keypad[j].EntryTone); }
                    if (Keypad[j].ChangedExitTone) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0200, 1, PIFTypes.u_bool, Keypad[j].ExitTone); }
                    if (Keypad[j].ChangedTroubleTone) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x0100, 1, PIFTypes.u_bool, Keypad[j].TroubleTone); }
                    // Byte +1 carries six flags, from 0x80 down to 0x04.
                    if (Keypad[j].ChangedPasscodeFollowsScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool, Keypad[j].PasscodeFollowsScope); }
                    if (Keypad[j].ChangedReservedKeypadModuleTamper) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool, Keypad[j].ReservedKeypadModuleTamper); }
                    if (Keypad[j].ChangedCloseDoorNumDisplaySound) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool, Keypad[j].CloseDoorNumDisplaySound); }
                    if (Keypad[j].ChangedPleaseArmNowSoundAkaArmAreaWarningTone) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool, Keypad[j].PleaseArmNowSoundAkaArmAreaWarningTone); }
                    if (Keypad[j].ChangedReservedMenuKeyLock) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x08, 1, PIFTypes.u_bool, Keypad[j].ReservedMenuKeyLock); }
                    if (Keypad[j].ChangedFunctionKeyLock) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool, Keypad[j].FunctionKeyLock); }
                    // Byte +2 packs the language (two bits, 0xC0), the keypad type (three bits,
                    // 0x38, cast to byte) and the scope (three bits, 0x07). Together these fill
                    // all eight bits.
                    if (Keypad[j].ChangedKeypadLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xC0, 2, PIFTypes.u_char, Keypad[j].KeypadLanguage); }
                    if (Keypad[j].ChangedKeypadType) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x38, 3, PIFTypes.u_char, (byte)Keypad[j].KeypadType); }
                    if (Keypad[j].ChangedKeypadScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0x07, 3, PIFTypes.u_char, (byte)Keypad[j].KeypadScope); }
                    // Byte +3 follows the legacy keypad layout: a three-bit enter function (0xE0)
                    // and a five-bit area number (0x1F).
                    if (Keypad[j].ChangedPasscodeEnterFunction) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0xE0, 3, PIFTypes.u_char, Keypad[j].PasscodeEnterFunction); }
                    if (Keypad[j].ChangedAreaAssignedNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0x1F, 5, PIFTypes.u_char, Keypad[j].AreaAssignedNumber); }
                    // Byte +4 packs a three-bit session duration (0xE0, cast to byte), a flag
                    // (0x10) and a four-bit door number (0x0F). The enter key output at +5 is a
                    // whole byte.
                    if (Keypad[j].ChangedDualCredentialSessionDuration) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0xE0, 3, PIFTypes.u_char, (byte)Keypad[j].DualCredentialSessionDuration); }
                    if (Keypad[j].ChangedDualAuthenticationRequired) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x10, 1, PIFTypes.u_bool, Keypad[j].DualAuthenticationRequired); }
                    if (Keypad[j].ChangedDoorAssignedNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 4, PIFTypes.u_char, Keypad[j].DoorAssignedNumber); }
                    if (Keypad[j].ChangedEnterKeyOutput) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char, Keypad[j].EnterKeyOutput); }
                    // Bytes +6 to +9 hold the 32-area scope, with area n at +6 + (n - 1) / 8 and
                    // mask 0x80 >> ((n - 1) % 8). For example, area 25 is the top bit of +9.
                    if (Keypad[j].ChangedArea1InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool, Keypad[j].Area1InScope); }
                    if (Keypad[j].ChangedArea2InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool, Keypad[j].Area2InScope); }
                    if (Keypad[j].ChangedArea3InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool, Keypad[j].Area3InScope); }
                    if (Keypad[j].ChangedArea4InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool, Keypad[j].Area4InScope); }
                    if (Keypad[j].ChangedArea5InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool, Keypad[j].Area5InScope); }
                    if (Keypad[j].ChangedArea6InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool, Keypad[j].Area6InScope); }
                    if (Keypad[j].ChangedArea7InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool, Keypad[j].Area7InScope); }
                    if (Keypad[j].ChangedArea8InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool, Keypad[j].Area8InScope); }
                    if (Keypad[j].ChangedArea9InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool, Keypad[j].Area9InScope); }
                    if (Keypad[j].ChangedArea10InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool, Keypad[j].Area10InScope); }
                    if (Keypad[j].ChangedArea11InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool, Keypad[j].Area11InScope); }
                    if (Keypad[j].ChangedArea12InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool, Keypad[j].Area12InScope); }
                    if (Keypad[j].ChangedArea13InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool, Keypad[j].Area13InScope); }
                    if (Keypad[j].ChangedArea14InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool, Keypad[j].Area14InScope); }
                    if (Keypad[j].ChangedArea15InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool, Keypad[j].Area15InScope); }
                    if (Keypad[j].ChangedArea16InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool, Keypad[j].Area16InScope); }
                    if (Keypad[j].ChangedArea17InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool, Keypad[j].Area17InScope); }
                    if (Keypad[j].ChangedArea18InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool, Keypad[j].Area18InScope); }
                    if (Keypad[j].ChangedArea19InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool, Keypad[j].Area19InScope); }
                    if (Keypad[j].ChangedArea20InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool, Keypad[j].Area20InScope); }
                    if (Keypad[j].ChangedArea21InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool, Keypad[j].Area21InScope); }
                    if (Keypad[j].ChangedArea22InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool, Keypad[j].Area22InScope); }
                    if (Keypad[j].ChangedArea23InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool, Keypad[j].Area23InScope); }
                    if (Keypad[j].ChangedArea24InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool, Keypad[j].Area24InScope); }
                    if (Keypad[j].ChangedArea25InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x80, 1, PIFTypes.u_bool, Keypad[j].Area25InScope); }
                    if (Keypad[j].ChangedArea26InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x40, 1, PIFTypes.u_bool, Keypad[j].Area26InScope); }
                    if (Keypad[j].ChangedArea27InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x20, 1, PIFTypes.u_bool, Keypad[j].Area27InScope); }
                    if (Keypad[j].ChangedArea28InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x10, 1, PIFTypes.u_bool, Keypad[j].Area28InScope); }
                    if (Keypad[j].ChangedArea29InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x08, 1, PIFTypes.u_bool, Keypad[j].Area29InScope); }
                    if (Keypad[j].ChangedArea30InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x04, 1, PIFTypes.u_bool, Keypad[j].Area30InScope); }
                    if (Keypad[j].ChangedArea31InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x02, 1, PIFTypes.u_bool, Keypad[j].Area31InScope); }
                    if (Keypad[j].ChangedArea32InScope) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 9, 0x01, 1, PIFTypes.u_bool, Keypad[j].Area32InScope); }
                    // Byte +10 carries seven flags, from 0x80 down to 0x02.
                    if (Keypad[j].ChangedNightLightEnabled) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x80, 1, PIFTypes.u_bool, Keypad[j].NightLightEnabled); }
                    if (Keypad[j].ChangedSilenceKeypressTone) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x40, 1, PIFTypes.u_bool, Keypad[j].SilenceKeypressTone); }
                    if (Keypad[j].ChangedReservedFireKeypad) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x20, 1, PIFTypes.u_bool, Keypad[j].ReservedFireKeypad); }
                    if (Keypad[j].ChangedReservedPrimaryKeypad) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x10, 1, PIFTypes.u_bool, Keypad[j].ReservedPrimaryKeypad); }
                    if (Keypad[j].ChangedPersistDateAndTimeDisplay) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x08, 1, PIFTypes.u_bool, Keypad[j].PersistDateAndTimeDisplay); }
                    if (Keypad[j].ChangedDisablePIR) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x04, 1, PIFTypes.u_bool, Keypad[j].DisablePIR); }
                    if (Keypad[j].ChangedDisableReader) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x02, 1, PIFTypes.u_bool, Keypad[j].DisableReader); }
                    // Bytes +11 and +12 each hold two four-bit settings, upper nibble first:
                    // volume and brightness at +11, then night light brightness and a feature
                    // option at +12. Bytes +13 and +14 are not written.
                    if (Keypad[j].ChangedKeypadVolume) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0xF0, 4, PIFTypes.u_char, Keypad[j].KeypadVolume); }
                    if (Keypad[j].ChangedKeypadBrightness) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 11, 0x0F, 4, PIFTypes.u_char, (byte)Keypad[j].KeypadBrightness); }
                    if (Keypad[j].ChangedNightLightBrightness) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0xF0, 4, PIFTypes.u_char, Keypad[j].NightLightBrightness); }
                    if (Keypad[j].ChangedB942FeatureOption) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 12, 0x0F, 4, PIFTypes.u_char, Keypad[j].B942FeatureOption); }
                }




                #endregion

                #region OutputTextItem

                // Output text records start at 103187 and are 64 bytes long. (111379 - 103187) /
                // 64 = 128 records, the same count as the one-byte output destinations.
                byteIdx = 103187;
                byteIdxBase = 64;


                for (int j = 0; j < OutputText.Count(); j++)
                {

                    // Two 256-bit (32-byte) ascii texts fill each record: the first language at +0
                    // and the second at +32.
                    if (OutputText[j].ChangedOutputNameTextFirstLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 256, PIFTypes.ascii, OutputText[j].OutputNameTextFirstLanguage); }
                    if (OutputText[j].ChangedOutputNameTextSecondLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 32, 0xFF, 256, PIFTypes.ascii, OutputText[j].OutputNameTextSecondLanguage); }
                }




                #endregion

                #region PointExtendedItem

                // Extended point records start at 111379 and are 14 bytes long. (114851 - 111379)
                // / 14 = 248 records, the same count as the Point records.
                byteIdx = 111379;
                byteIdxBase = 14;


                for (int j = 0; j < PointExtended.Count(); j++)
                {

                    // Only the first two bytes of each record are written, holding a 16-bit point
                    // number.
                    if (PointExtended[j].ChangedActualPointNumber) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFFFF, 16, PIFTypes.bit_16, PointExtended[j].ActualPointNumber); }
                }




                #endregion

                #region BusDeviceCellularItem

                // BusDeviceCellular is a single record at 114851. For the fields it shares with
                // CellularModule it uses the same relative offsets, and it adds IPv6, DNS and web
                // access fields. The Email block starts 940 bytes later.
                byteIdx = 114851;


                // Byte +0 carries six flags, from 0x80 down to 0x04.
                if (BusDeviceCellular.ChangedReservedForModemFirmwareUpdate) { pif.ToPIF(byteIdx, 0x80, 1, PIFTypes.u_bool, BusDeviceCellular.ReservedForModemFirmwareUpdate); }
                if (BusDeviceCellular.ChangedInboundSMS) { pif.ToPIF(byteIdx, 0x40, 1, PIFTypes.u_bool, BusDeviceCellular.InboundSMS); }
                if (BusDeviceCellular.ChangedReservedForIPv6DisableSlaac) { pif.ToPIF(byteIdx, 0x20, 1, PIFTypes.u_bool, BusDeviceCellular.ReservedForIPv6DisableSlaac); }
                if (BusDeviceCellular.ChangedReservedForIPv6EnableTmpSlaac) { pif.ToPIF(byteIdx, 0x10, 1, PIFTypes.u_bool, BusDeviceCellular.ReservedForIPv6EnableTmpSlaac); }
                if (BusDeviceCellular.ChangedReservedForIPv6DisableDHCPv6) { pif.ToPIF(byteIdx, 0x08, 1, PIFTypes.u_bool, BusDeviceCellular.ReservedForIPv6DisableDHCPv6); }
                if (BusDeviceCellular.ChangedReservedForDNSPreferIPv4Address) { pif.ToPIF(byteIdx, 0x04, 1, PIFTypes.u_bool, BusDeviceCellular.ReservedForDNSPreferIPv4Address); }
                // As in CellularModule, seven 16-bit values run from +1 to +16 in two-byte steps.
                if (BusDeviceCellular.ChangedReservedForRadioResponseTimeout) { pif.ToPIF(byteIdx + 1, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.ReservedForRadioResponseTimeout); }
                if (BusDeviceCellular.ChangedModemResetPeriod) { pif.ToPIF(byteIdx + 3, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.ModemResetPeriod); }
                if (BusDeviceCellular.ChangedSessionKeepAlivePeriod) { pif.ToPIF(byteIdx + 5, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.SessionKeepAlivePeriod); }
                if (BusDeviceCellular.ChangedInactivityTimeout) { pif.ToPIF(byteIdx + 7, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.InactivityTimeout); }
                if (BusDeviceCellular.ChangedReportingDelayForLowSignalStrength) { pif.ToPIF(byteIdx + 9, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.ReportingDelayForLowSignalStrength); }
                if (BusDeviceCellular.ChangedReportingDelayForNoService) { pif.ToPIF(byteIdx + 11, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.ReportingDelayForNoService); }
                if (BusDeviceCellular.ChangedReportingDelayForOnly1TowerConnection) { pif.ToPIF(byteIdx + 13, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.ReportingDelayForOnly1TowerConnection); }
                if (BusDeviceCellular.ChangedOutgoingSMSLength) { pif.ToPIF(byteIdx + 15, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.OutgoingSMSLength); }
                // The identifier is 20 bytes at +17, the IPv4 test address 256 bytes at +37, the
                // IPv6 test address 256 bytes at +293 and the data plan identifier 20 bytes at
                // +549.
                if (BusDeviceCellular.ChangedModuleUniqueIdentifier) { pif.ToPIF(byteIdx + 17, 0x00, 160, PIFTypes.ascii, BusDeviceCellular.ModuleUniqueIdentifier); }
                if (BusDeviceCellular.ChangedIPv4TestAddress) { pif.ToPIF(byteIdx + 37, 0x00, 2048, PIFTypes.ascii, BusDeviceCellular.IPv4TestAddress); }
                if (BusDeviceCellular.ChangedReservedForIPv6TestAddress) { pif.ToPIF(byteIdx + 293, 0x00, 2048, PIFTypes.array8, BusDeviceCellular.ReservedForIPv6TestAddress); }
                if (BusDeviceCellular.ChangedDataPlanIdentifier) { pif.ToPIF(byteIdx + 549, 0x00, 160, PIFTypes.ascii, BusDeviceCellular.DataPlanIdentifier); }
                // The DNS settings are laid out as follows: the IPv4 address is 4 bytes at +569
                // and the IPv6 address 16 bytes at +573. A one-byte timeout sits at +589, the
                // alternate IPv4 address at +590 and the alternate IPv6 address at +594 to +609.
                if (BusDeviceCellular.ChangedIPv4DNSServerIPAddress) { pif.ToPIF(byteIdx + 569, 0x00, 32, PIFTypes.bit_16, BusDeviceCellular.IPv4DNSServerIPAddress); }
                if (BusDeviceCellular.ChangedReservedForIPv6DNSServerIPAddress) { pif.ToPIF(byteIdx + 573, 0x00, 128, PIFTypes.array8, BusDeviceCellular.ReservedForIPv6DNSServerIPAddress); }
                if (BusDeviceCellular.ChangedNetworkStackDNSServerTimeoutSeconds) { pif.ToPIF(byteIdx + 589, 0x00, 8, PIFTypes.u_char, BusDeviceCellular.NetworkStackDNSServerTimeoutSeconds); }
                if (BusDeviceCellular.ChangedAlternateIPv4DNSServerIPAddress) { pif.ToPIF(byteIdx + 590, 0x00, 32, PIFTypes.bit_16, BusDeviceCellular.AlternateIPv4DNSServerIPAddress); }
                if (BusDeviceCellular.ChangedReservedForAlternateIPv6DNSServerIPAddress) { pif.ToPIF(byteIdx + 594, 0x00, 128, PIFTypes.array8, BusDeviceCellular.ReservedForAlternateIPv6DNSServerIPAddress); }
                // Byte +610 holds the tamper flag at 0x40, and +611 holds three flags at 0x10,
                // 0x04 and 0x02. The web port is 16 bits at +612.
                if (BusDeviceCellular.ChangedBusDeviceCellularEnclosureTamperEnable) { pif.ToPIF(byteIdx + 610, 0x40, 1, PIFTypes.u_bool, BusDeviceCellular.BusDeviceCellularEnclosureTamperEnable); }
                if (BusDeviceCellular.ChangedWebAccessEnable) { pif.ToPIF(byteIdx + 611, 0x10, 1, PIFTypes.u_bool, BusDeviceCellular.WebAccessEnable); }
                if (BusDeviceCellular.ChangedFirmwareUpgradeEnable) { pif.ToPIF(byteIdx + 611, 0x04, 1, PIFTypes.u_bool, BusDeviceCellular.FirmwareUpgradeEnable); }
                if (BusDeviceCellular.ChangedTLSSecurityForAutomation) { pif.ToPIF(byteIdx + 611, 0x02, 1, PIFTypes.u_bool, BusDeviceCellular.TLSSecurityForAutomation); }
                if (BusDeviceCellular.ChangedWebAccessPortNumber) { pif.ToPIF(byteIdx + 612, 0xFFFF, 16, PIFTypes.bit_16, BusDeviceCellular.WebAccessPortNumber); }
                // The web password is 80 bits (10 bytes) at +614 to +623. It is followed by a
                // 16-byte padding field at +624 to +639, the last bytes this block writes.
                if (BusDeviceCellular.ChangedWebLoginPassword) { pif.ToPIF(byteIdx + 614, 0x00, 80, PIFTypes.ascii, BusDeviceCellular.WebLoginPassword); }
                if (BusDeviceCellular.ChangedReservedForWebPasswordExpansionPadding) { pif.ToPIF(byteIdx + 624, 0x00, 128, PIFTypes.ascii, BusDeviceCellular.ReservedForWebPasswordExpansionPadding); }





                #endregion

                #region EmailItem

                // The email settings are a single record at 115791.
                byteIdx = 115791;


                // The server name is 256 bytes at +0 to +255, the port is 16 bits at +256, and the
                // username is 256 bytes at +258 to +513.
                if (Email.ChangedMailServerName) { pif.ToPIF(byteIdx, 0x00, 2048, PIFTypes.ascii, Email.MailServerName); }
                if (Email.ChangedMailServerPortNumber) { pif.ToPIF(byteIdx + 256, 0xFFFF, 16, PIFTypes.bit_16, Email.MailServerPortNumber); }
                if (Email.ChangedUsername) { pif.ToPIF(byteIdx + 258, 0x00, 2048, PIFTypes.ascii, Email.Username); }
                // The password is 400 bits, that is 50 bytes at +514 to +563. The security option
                // byte follows immediately at +564 and is cast to byte.
                if (Email.ChangedPassword) { pif.ToPIF(byteIdx + 514, 0x00, 400, PIFTypes.ascii, Email.Password); }
                if (Email.ChangedSecurityOptions) { pif.ToPIF(byteIdx + 564, 0xFF, 8, PIFTypes.u_char, (byte)Email.SecurityOptions); }





                #endregion

                #region PersonalNotificationOptionsItem

                // Notification option records start at 117831 and are 13 bytes long. (118039 -
                // 117831) / 13 = 16 records, the same count as the notification destinations.
                byteIdx = 117831;
                byteIdxBase = 13;


                for (int j = 0; j < PersonalNotificationOptions.Count(); j++)
                {

                    // Bytes +0 to +3 are single bytes, and the first three are cast to byte. Bytes
                    // +4 to +12 of each record are not written.
                    if (PersonalNotificationOptions[j].ChangedPersonalNotificationMethod) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char, (byte)PersonalNotificationOptions[j].PersonalNotificationMethod); }
                    if (PersonalNotificationOptions[j].ChangedUserLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char, (byte)PersonalNotificationOptions[j].UserLanguage); }
                    if (PersonalNotificationOptions[j].ChangedReservedForReportRoute) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char, (byte)PersonalNotificationOptions[j].ReservedForReportRoute); }
                    if (PersonalNotificationOptions[j].ChangedReservedForAttempts) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 3, 0xFF, 8, PIFTypes.u_char, PersonalNotificationOptions[j].ReservedForAttempts); }
                }




                #endregion

                #region CellularGprsParametersItem

                // Cellular GPRS records start at 118039 and are 609 bytes long. (119257 - 118039)
                // / 609 = 2 records fit before IPCamera.
                byteIdx = 118039;
                byteIdxBase = 609;


                for (int j = 0; j < CellularGprsParameters.Count(); j++)
                {

                    // The two SIM PINs are 80 bits (10 bytes) each, at +0 and +10.
                    if (CellularGprsParameters[j].ChangedCurrentSIMPin) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 80, PIFTypes.ascii, CellularGprsParameters[j].CurrentSIMPin); }
                    if (CellularGprsParameters[j].ChangedChangeSIMPin) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 10, 0x00, 80, PIFTypes.ascii, CellularGprsParameters[j].ChangeSIMPin); }
                    // Each network has an access point name of 800 bits (100 bytes), plus a
                    // username and a password of 512 bits (64 bytes) each. The primary network's
                    // fields are at +20, +120 and +184, and the second network's at +248, +348 and
                    // +412, ending at +475.
                    if (CellularGprsParameters[j].ChangedPrimaryNetworkAccessPointName) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 20, 0x00, 800, PIFTypes.ascii, CellularGprsParameters[j].PrimaryNetworkAccessPointName); }
                    if (CellularGprsParameters[j].ChangedPrimaryNetworkUsername) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 120, 0x00, 512, PIFTypes.ascii, CellularGprsParameters[j].PrimaryNetworkUsername); }
                    if (CellularGprsParameters[j].ChangedPrimaryNetworkPassword) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 184, 0x00, 512, PIFTypes.ascii, CellularGprsParameters[j].PrimaryNetworkPassword); }
                    if (CellularGprsParameters[j].ChangedSecondNetworkAccessPointName) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 248, 0x00, 800, PIFTypes.ascii, CellularGprsParameters[j].SecondNetworkAccessPointName); }
                    if (CellularGprsParameters[j].ChangedSecondNetworkUsername) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 348, 0x00, 512, PIFTypes.ascii, CellularGprsParameters[j].SecondNetworkUsername); }
                    if (CellularGprsParameters[j].ChangedSecondNetworkPassword) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 412, 0x00, 512, PIFTypes.ascii, CellularGprsParameters[j].SecondNetworkPassword); }
                    // Bytes +476 to +480 hold a backup setting byte (cast to byte) and two 16-bit
                    // values. Bytes +481 to +608 are not written here.
                    if (CellularGprsParameters[j].ChangedMultiNetworkBackupSettings) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 476, 0x00, 8, PIFTypes.u_char, (byte)CellularGprsParameters[j].MultiNetworkBackupSettings); }
                    if (CellularGprsParameters[j].ChangedReportingDelayForSignalJamming) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 477, 0x00, 16, PIFTypes.bit_16, CellularGprsParameters[j].ReportingDelayForSignalJamming); }
                    if (CellularGprsParameters[j].ChangedJammingDetectionThreshold) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 479, 0x00, 16, PIFTypes.ascii, CellularGprsParameters[j].JammingDetectionThreshold); }
                }




                #endregion

                #region IPCameraItem

                // IP camera records start at 119257 and are 454 bytes long. The next offset is set
                // at 121073, and (121073 - 119257) / 454 = 4 records fit before it.
                byteIdx = 119257;
                byteIdxBase = 454;


                for (int j = 0; j < IPCamera.Count(); j++)
                {

                    // The camera address is 1024 bits (128 bytes) at +0 to +127, the RCP port is
                    // 16 bits at +128, and the service password is 32 bytes at +130.
                    if (IPCamera[j].ChangedIPAddress) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 1024, PIFTypes.ascii, IPCamera[j].IPAddress); }
                    if (IPCamera[j].ChangedRCPPort) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 128, 0x00, 16, PIFTypes.bit_16, IPCamera[j].RCPPort); }
                    if (IPCamera[j].ChangedRCPServicePassword) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 130, 0x00, 256, PIFTypes.ascii, IPCamera[j].RCPServicePassword); }
                    // The camera names are 32-byte ascii fields at +162 and +194, ending at +225.
                    if (IPCamera[j].ChangedCameraNamePrimaryLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 162, 0x00, 256, PIFTypes.ascii, IPCamera[j].CameraNamePrimaryLanguage); }
                    if (IPCamera[j].ChangedCameraNameSecondaryLanguage) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 194, 0x00, 256, PIFTypes.ascii, IPCamera[j].CameraNameSecondaryLanguage); }
                    if (IPCamera[j].ChangedSupervisionPeriod) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 226, 0xFF, 8, PIFTypes.bit_16, IPCamera[j].SupervisionPeriod); }
                    // Byte +227 holds the HTTPS flag. The viewer address is 128 bytes at +228, the
                    // port 16 bits at +356, and the password 32 bytes at +358 to +389, the last
                    // bytes written in the record.
                    if (IPCamera[j].ChangedLiveViewerUseHTTPS) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 227, 0x80, 1, PIFTypes.u_bool, IPCamera[j].LiveViewerUseHTTPS); }
                    if (IPCamera[j].ChangedLiveViewerIP) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 228, 0x00, 1024, PIFTypes.ascii, IPCamera[j].LiveViewerIP); }
                    if (IPCamera[j].ChangedLiveViewerPort) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 356, 0x00, 16, PIFTypes.bit_16, IPCamera[j].LiveViewerPort); }
                    if (IPCamera[j].ChangedLiveViewerPassword) { pif.ToPIF(byteIdx + (j * byteIdxBase) + 358, 0x00, 256, PIFTypes.ascii, IPCamera[j].LiveViewerPassword); }
                }




                #endregion

                #region CommunicatorDriver

                byteIdx = 121073;


                #endregion

                #region WebDescriptions

                byteIdx = 123520;


                #endregion

                #region DoorDescription

                // Door descriptions start at 123903 in 72-byte records. The next offset is set at
                // 126207, and (126207 - 123903) / 72 = 32 records fit before it.
                byteIdx = 123903;
                byteIdxBase = 72;


                for (int j = 0; j < DoorDesc.Count(); j++)
                {

                    // Each description is 576 bits, that is 72 bytes, filling its record.
                    if (DoorDesc[j].ChangedDoorDescription) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 576, PIFTypes.ascii, DoorDesc[j].DoorDescription); }
                }




                #endregion

                #region OutputDescription

                byteIdx = 126207;


                #endregion

                #region SkedDescription

                // Sked descriptions are 24-byte records from 126279. (127239 - 126279) / 24 = 40
                // records fit before the point descriptions.
                byteIdx = 126279;
                byteIdxBase = 24;


                for (int j = 0; j < SkedDesc.Count(); j++)
                {

                    // Each description is a 192-bit (24-byte) ascii field that fills its record.
                    if (SkedDesc[j].ChangedSkedDescription) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 192, PIFTypes.ascii, SkedDesc[j].SkedDescription); }
                }




                #endregion

                #region PointDescription

                // Point descriptions are 24-byte records from 127239. (128007 - 127239) / 24 = 32
                // records fit before the next offset set.
                byteIdx = 127239;
                byteIdxBase = 24;


                for (int j = 0; j < PointDesc.Count(); j++)
                {

                    // Each point description is one 192-bit (24-byte) ascii field that fills its
                    // record.
                    if (PointDesc[j].ChangedPointDesc) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 192, PIFTypes.ascii, PointDesc[j].PointDesc); }
                }




                #endregion

                #region AreaDescription

                byteIdx = 128007;


                #endregion

                #region PersonalNotificationText

                // Notification texts are 24-byte records from 132174. Unlike the blocks above, no
                // later offset in this method bounds how many records follow.
                byteIdx = 132174;
                byteIdxBase = 24;


                for (int j = 0; j < PersonalNotificationText.Count(); j++)
                {

                    // Each text is 192 bits, that is 24 bytes, filling its record.
                    if (PersonalNotificationText[j].ChangedPersonalNotificationText) { pif.ToPIF(byteIdx + (j * byteIdxBase), 0x00, 192, PIFTypes.ascii, PersonalNotificationText[j].PersonalNotificationText); }
                }




                #endregion

            }
            catch (Exception x)
            {
                // Any exception from any block is replaced by a new Exception. Its message is this
                // prefix followed by the original message and stack trace, joined with no
                // separator. The original exception is not attached as InnerException, so callers
                // see only the base Exception type and lose the original type.
                throw new Exception("Conversion of panel settings to B Series programming format failed. " + x.Message + x.StackTrace);
            }

            // Returns RawPIF, the same reference that was passed to the PIFAssembler constructor.
            // This line is reached only when no exception was thrown.
            return RawPIF;
        }

    }

}
