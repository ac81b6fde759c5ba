/*
 * Copies every changed setting from the panel's item collections into the byte image RawPIF, which
 * this part of the class shares with its other parts. ToPIF walks the blocks in rising byte order,
 * from the data lock at byte 0 to the description records at 59059. Each field whose Changed flag
 * is set gets a PIFAssembler call with a byte offset, mask, bit width, encoding and value. Three
 * locals drive the walk: offset is the block base, k is the record stride and i is the record
 * index, so a field lands at offset + i * k plus its in-record position. Fields that are not
 * written keep whatever RawPIF already held.
 */
using System;
using System.Linq;
using BasePanel;
using GV4Step3Panel.Items.Overrides;

using BasePanel.PIF;

namespace GV4Step3Panel.Items
{
    public partial class GV4Step3Items : BasePIFItems
    {
        /// <summary>
        /// Builds the parameter image by writing into RawPIF and returning that same array. Only
        /// fields whose Changed flag is set are written, so every other byte and bit keeps whatever
        /// RawPIF already held. Calling this twice with the same flags writes the same values
        /// again, which does no harm.
        /// </summary>
        public override byte[] ToPIF()
        {
            // Any failure is rethrown as a plain Exception carrying the inner message and stack
            // trace as text. The original exception type does not reach the caller, so callers can
            // only catch Exception here.
            try
            {
                // i is the record index shared by every loop below. Each for statement resets it
                // to 0, so no value carries over from one block into the next.
                Int32 i = 0;
                // k is the record stride in bytes and only matters inside a loop. Each repeated
                // block assigns its own k before it loops, even when the value matches the block
                // before, as with the three one-byte blocks at 50444, 50468 and 50480.
                Int32 k = 0;
                // offset holds the absolute base byte of the block being written. Every call adds
                // a fixed in-record position to it, so a whole block moves by changing only its
                // offset assignment, while a single field moves by changing its added constant.
                Int32 offset = 0;
                // Each PA.ToPIF call passes a byte offset into the image, a bit mask within that
                // byte or word, the field width in bits, an encoding type, and the value. The
                // offset and mask together fix where the field lands, so both must match the
                // panel's layout exactly.
                PIFAssembler PA = new PIFAssembler(RawPIF);
                // The data lock block sits at the start of the image: a 16-bit code in bytes 0 to
                // 1 and the version number in byte 2. The areas start at byte 4, so byte 3 is
                // never written here.
                offset = 0;
                // A 16-bit hex field fills bytes 0 and 1. The item is cast to _DatalockItem
                // because DataLockCode is read from that concrete type.
                if (Datalock.ChangedDataLockCode) { PA.ToPIF(offset, 65535, 16, PIFTypes.HexString, ((_DatalockItem)Datalock).DataLockCode); }
                // The version number is written alone into byte 2, a whole byte under mask 255.
                // Its flag is checked separately from the code's flag, so either one can change
                // without the other being rewritten.
                if (Datalock.ChangedPifVersionNumber) { PA.ToPIF(offset + 2, 255, 8, PIFTypes.UnsignedNumeric, (Byte)Datalock.PifVersionNumber); }
                // Each area record is 90 bytes long starting at byte 4, so area i begins at 4 + i
                // * 90. For example, area 2 starts at byte 184 and its name field at 184 + 78 =
                // 262. The phone block begins at 2884, and 2880 / 90 = 32, so Area.Count() must
                // not exceed 32 or the loop writes into the phone block.
                offset = 4;
                // 90 is the size of one area record. Every area field below lands at 4 + i * 90
                // plus a position between +2 and +78. Positions +0 and +1 of each record are never
                // written here, so those two bytes keep their RawPIF contents.
                k = 90;
                // Count() is the System.Linq extension, and it is evaluated again at every loop
                // test. When Area has no elements the body never runs and no area byte is touched.
                for (i = 0; i < Area.Count(); i++)
                {
                    // ForceBypassArmMax is a whole byte at +2. For area 1 that is 4 + 90 + 2 = 96.
                    // It is passed without the Byte cast that some later whole-byte values get.
                    if (Area[i].ChangedForceBypassArmMax) { PA.ToPIF(offset + i * k + 2, 255, 8, PIFTypes.UnsignedNumeric, Area[i].ForceBypassArmMax); }
                    // Byte 3 has masks 128, 64, 32, 8, 4, 2 and 1. Mask 16 is not written by this
                    // method, so that bit keeps its value from RawPIF.
                    if (Area[i].ChangedAreaOn) { PA.ToPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse, (Boolean)Area[i].AreaOn); }
                    // Each flag in this run owns its own mask within byte +3, so one flag can
                    // change without the others being rewritten. For area 1 the byte is 4 + 90 + 3
                    // = 97, and a changed FailToOpen alone affects only the 64 bit of it.
                    if (Area[i].ChangedFailToOpen) { PA.ToPIF(offset + i * k + 3, 64, 1, PIFTypes.TrueFalse, (Boolean)Area[i].FailToOpen); }
                    if (Area[i].ChangedFailToClose) { PA.ToPIF(offset + i * k + 3, 32, 1, PIFTypes.TrueFalse, (Boolean)Area[i].FailToClose); }
                    // AcctOC takes mask 8, the first flag below the gap at mask 16. The three
                    // flags that follow fill masks 4, 2 and 1.
                    if (Area[i].ChangedAcctOC) { PA.ToPIF(offset + i * k + 3, 8, 1, PIFTypes.TrueFalse, (Boolean)Area[i].AcctOC); }
                    if (Area[i].ChangedEarlyAmbushEnable) { PA.ToPIF(offset + i * k + 3, 4, 1, PIFTypes.TrueFalse, (Boolean)Area[i].EarlyAmbushEnable); }
                    if (Area[i].ChangedOCInWindow) { PA.ToPIF(offset + i * k + 3, 2, 1, PIFTypes.TrueFalse, (Boolean)Area[i].OCInWindow); }
                    if (Area[i].ChangedTwoManRule) { PA.ToPIF(offset + i * k + 3, 1, 1, PIFTypes.TrueFalse, (Boolean)Area[i].TwoManRule); }
                    // Byte 4 uses masks 128 down to 2. Mask 1 is not written here.
                    if (Area[i].ChangedBellTest) { PA.ToPIF(offset + i * k + 4, 128, 1, PIFTypes.TrueFalse, (Boolean)Area[i].BellTest); }
                    // For area 0, byte +4 is absolute byte 8. AutoWatchMode holds the 64 bit just
                    // under BellTest, and the run continues down to UseAccountText at mask 2.
                    if (Area[i].ChangedAutoWatchMode) { PA.ToPIF(offset + i * k + 4, 64, 1, PIFTypes.TrueFalse, (Boolean)Area[i].AutoWatchMode); }
                    if (Area[i].ChangedSharedArea) { PA.ToPIF(offset + i * k + 4, 32, 1, PIFTypes.TrueFalse, (Boolean)Area[i].SharedArea); }
                    if (Area[i].ChangedExitTone) { PA.ToPIF(offset + i * k + 4, 16, 1, PIFTypes.TrueFalse, (Boolean)Area[i].ExitTone); }
                    // AssociateArea at mask 8 and MasterArea at mask 4 are separate bits of the
                    // same byte. Setting one does not change the other.
                    if (Area[i].ChangedAssociateArea) { PA.ToPIF(offset + i * k + 4, 8, 1, PIFTypes.TrueFalse, (Boolean)Area[i].AssociateArea); }
                    if (Area[i].ChangedMasterArea) { PA.ToPIF(offset + i * k + 4, 4, 1, PIFTypes.TrueFalse, (Boolean)Area[i].MasterArea); }
                    if (Area[i].ChangedUseAccountText) { PA.ToPIF(offset + i * k + 4, 2, 1, PIFTypes.TrueFalse, (Boolean)Area[i].UseAccountText); }
                    // Byte 5 skips mask 4. Masks 2 and 1 hold the exit and entry delay warnings.
                    if (Area[i].ChangedDelayRestorals) { PA.ToPIF(offset + i * k + 5, 128, 1, PIFTypes.TrueFalse, (Boolean)Area[i].DelayRestorals); }
                    // Byte +5 carries five flags at masks 128 to 8, then the two delay warnings at
                    // 2 and 1. For area 3 the byte is 4 + 270 + 5 = 279.
                    if (Area[i].ChangedSingleRing) { PA.ToPIF(offset + i * k + 5, 64, 1, PIFTypes.TrueFalse, (Boolean)Area[i].SingleRing); }
                    if (Area[i].ChangedAutoClose) { PA.ToPIF(offset + i * k + 5, 32, 1, PIFTypes.TrueFalse, (Boolean)Area[i].AutoClose); }
                    if (Area[i].ChangedExitTimeRestartSIA) { PA.ToPIF(offset + i * k + 5, 16, 1, PIFTypes.TrueFalse, (Boolean)Area[i].ExitTimeRestartSIA); }
                    // AllOnNoExitSIA is the last flag above the unused mask 4. The two SIA delay
                    // warnings that follow take the two lowest bits.
                    if (Area[i].ChangedAllOnNoExitSIA) { PA.ToPIF(offset + i * k + 5, 8, 1, PIFTypes.TrueFalse, (Boolean)Area[i].AllOnNoExitSIA); }
                    if (Area[i].ChangedExitDelayWarningSIA) { PA.ToPIF(offset + i * k + 5, 2, 1, PIFTypes.TrueFalse, (Boolean)Area[i].ExitDelayWarningSIA); }
                    if (Area[i].ChangedEntryDelayWarningSIA) { PA.ToPIF(offset + i * k + 5, 1, 1, PIFTypes.TrueFalse, (Boolean)Area[i].EntryDelayWarningSIA); }
                    // Two-bit fields use a two-bit mask. Mask 192 is bits 7 to 6 and mask 48 is
                    // bits 5 to 4, so a FirePattern of 2 puts binary 10 into bits 7 to 6 and
                    // leaves the burglary pattern bits untouched. The value must fit in 2 bits,
                    // that is 0 to 3.
                    if (Area[i].ChangedFirePattern) { PA.ToPIF(offset + i * k + 6, 192, 2, PIFTypes.UnsignedNumeric, (Byte)Area[i].FirePattern); }
                    // BurgPattern shares byte +6 with FirePattern. A BurgPattern of 3 puts binary
                    // 11 into bits 5 to 4, which alone is the value 48.
                    if (Area[i].ChangedBurgPattern) { PA.ToPIF(offset + i * k + 6, 48, 2, PIFTypes.UnsignedNumeric, (Byte)Area[i].BurgPattern); }
                    // The four report enables below take the low nibble of byte +6, one bit each.
                    // With the two patterns above, every bit of that byte is assigned.
                    if (Area[i].ChangedSendAreaOpenCloseReports) { PA.ToPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse, (Boolean)Area[i].SendAreaOpenCloseReports); }
                    if (Area[i].ChangedEnablePerimeterOpenCloseReports) { PA.ToPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse, (Boolean)Area[i].EnablePerimeterOpenCloseReports); }
                    if (Area[i].ChangedEnableRestrictedOpenCloseReports) { PA.ToPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse, (Boolean)Area[i].EnableRestrictedOpenCloseReports); }
                    // EnableDuressPasscodeReports is the lowest bit of byte +6. For area 0 that is
                    // absolute byte 10.
                    if (Area[i].ChangedEnableDuressPasscodeReports) { PA.ToPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse, (Boolean)Area[i].EnableDuressPasscodeReports); }
                    // Bytes 7 to 11 each hold one whole-byte value, so every value written at
                    // these offsets must be 0 to 255.
                    if (Area[i].ChangedFireTime) { PA.ToPIF(offset + i * k + 7, 255, 8, PIFTypes.UnsignedNumeric, Area[i].FireTime); }
                    // BurglarTime at +8 directly follows FireTime at +7. For area 0 these are
                    // absolute bytes 11 and 12.
                    if (Area[i].ChangedBurglarTime) { PA.ToPIF(offset + i * k + 8, 255, 8, PIFTypes.UnsignedNumeric, Area[i].BurglarTime); }
                    // VerifyTime uses +9 and ExitDelay uses +10, one byte each. For area 0 these
                    // are bytes 13 and 14.
                    if (Area[i].ChangedVerifyTime) { PA.ToPIF(offset + i * k + 9, 255, 8, PIFTypes.UnsignedNumeric, Area[i].VerifyTime); }
                    if (Area[i].ChangedExitDelay) { PA.ToPIF(offset + i * k + 10, 255, 8, PIFTypes.UnsignedNumeric, Area[i].ExitDelay); }
                    // LatestCloseTime is the only value in the +7 to +11 run that is cast to Byte
                    // before the call. Its slot at +11 is the last single byte before the texts
                    // start at +12.
                    if (Area[i].ChangedLatestCloseTime) { PA.ToPIF(offset + i * k + 11, 255, 8, PIFTypes.UnsignedNumeric, (Byte)Area[i].LatestCloseTime); }
                    // Each area text is 96 bits, which is 12 bytes. The four texts occupy bytes 12
                    // to 23, 24 to 35, 36 to 47 and 48 to 59 of the record, back to back. A longer
                    // text would spill into the next field.
                    if (Area[i].ChangedAccountIsOnText) { PA.ToPIF(offset + i * k + 12, 255, 96, PIFTypes.Alpha, Area[i].AccountIsOnText); }
                    // For area 1 this text starts at 4 + 90 + 24 = 118 and runs through byte 129.
                    if (Area[i].ChangedAreaNumIsOnText) { PA.ToPIF(offset + i * k + 24, 255, 96, PIFTypes.Alpha, Area[i].AreaNumIsOnText); }
                    // For area 0, AreaNumNotReadyText at +36 covers absolute bytes 40 to 51.
                    if (Area[i].ChangedAreaNumNotReadyText) { PA.ToPIF(offset + i * k + 36, 255, 96, PIFTypes.Alpha, Area[i].AreaNumNotReadyText); }
                    // AreaNumIsOffText ends at +59, and the output bytes begin right after it at
                    // +60.
                    if (Area[i].ChangedAreaNumIsOffText) { PA.ToPIF(offset + i * k + 48, 255, 96, PIFTypes.Alpha, Area[i].AreaNumIsOffText); }
                    // The output numbers fill bytes 60 to 64 and 67 to 72, one byte each. Bytes 65
                    // and 66 are not written by this method.
                    if (Area[i].ChangedResetSensorsOutput) { PA.ToPIF(offset + i * k + 60, 255, 8, PIFTypes.UnsignedNumeric, Area[i].ResetSensorsOutput); }
                    // Output numbers are stored as single unsigned bytes, so each must be 0 to
                    // 255. For area 0, FireBellOutput is absolute byte 65.
                    if (Area[i].ChangedFireBellOutput) { PA.ToPIF(offset + i * k + 61, 255, 8, PIFTypes.UnsignedNumeric, Area[i].FireBellOutput); }
                    if (Area[i].ChangedAlarmBellOutput) { PA.ToPIF(offset + i * k + 62, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AlarmBellOutput); }
                    if (Area[i].ChangedSilentAlarmOutput) { PA.ToPIF(offset + i * k + 63, 255, 8, PIFTypes.UnsignedNumeric, Area[i].SilentAlarmOutput); }
                    // DuressOutput at +64 is the last output before the two unwritten bytes.
                    // WatchModeOutput resumes at +67.
                    if (Area[i].ChangedDuressOutput) { PA.ToPIF(offset + i * k + 64, 255, 8, PIFTypes.UnsignedNumeric, Area[i].DuressOutput); }
                    // For area 0, WatchModeOutput is absolute byte 4 + 67 = 71, after the gap at
                    // 69 and 70.
                    if (Area[i].ChangedWatchModeOutput) { PA.ToPIF(offset + i * k + 67, 255, 8, PIFTypes.UnsignedNumeric, Area[i].WatchModeOutput); }
                    if (Area[i].ChangedAreaArmedOutput) { PA.ToPIF(offset + i * k + 68, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AreaArmedOutput); }
                    if (Area[i].ChangedForcedArmedOutput) { PA.ToPIF(offset + i * k + 69, 255, 8, PIFTypes.UnsignedNumeric, Area[i].ForcedArmedOutput); }
                    // AreaFaultOutput sits at +70. For area 2 that is 184 + 70 = 254.
                    if (Area[i].ChangedAreaFaultOutput) { PA.ToPIF(offset + i * k + 70, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AreaFaultOutput); }
                    if (Area[i].ChangedLateToCloseOutputAKAFailToClose) { PA.ToPIF(offset + i * k + 71, 255, 8, PIFTypes.UnsignedNumeric, Area[i].LateToCloseOutputAKAFailToClose); }
                    // PerimeterFaultOutput at +72 is the last output byte. The account number
                    // bytes start at +73.
                    if (Area[i].ChangedPerimeterFaultOutput) { PA.ToPIF(offset + i * k + 72, 255, 8, PIFTypes.UnsignedNumeric, Area[i].PerimeterFaultOutput); }
                    // The account number is stored as five separate bytes at 73 to 77, each
                    // written on its own flag. Changing only some digits updates only those bytes.
                    if (Area[i].ChangedAccountNumByte1) { PA.ToPIF(offset + i * k + 73, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AccountNumByte1); }
                    // For area 0 the five account bytes are absolute 77 to 81, so AccountNumByte2
                    // is byte 78.
                    if (Area[i].ChangedAccountNumByte2) { PA.ToPIF(offset + i * k + 74, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AccountNumByte2); }
                    if (Area[i].ChangedAccountNumByte3) { PA.ToPIF(offset + i * k + 75, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AccountNumByte3); }
                    if (Area[i].ChangedAccountNumByte4) { PA.ToPIF(offset + i * k + 76, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AccountNumByte4); }
                    // AccountNumByte5 at +77 is followed directly by the area name at +78.
                    if (Area[i].ChangedAccountNumByte5) { PA.ToPIF(offset + i * k + 77, 255, 8, PIFTypes.UnsignedNumeric, Area[i].AccountNumByte5); }
                    // The 12-byte area name fills bytes 78 to 89, which is exactly the end of the
                    // 90-byte record. Any new area field must fit inside 90 bytes or the stride k
                    // must change everywhere that reads this layout.
                    if (Area[i].ChangedAreaNameTextEnglish) { PA.ToPIF(offset + i * k + 78, 255, 96, PIFTypes.Alpha, Area[i].AreaNameTextEnglish); }
                }
                // The phone block spans bytes 2884 to 2955. Its last field is at +71, and the
                // panel block starts at 2956.
                offset = 2884;
                // This is the only field in the block written without a Boolean cast, so
                // DTMFDialing must already be a type the TrueFalse encoding accepts.
                if (Phone.ChangedDTMFDialing) { PA.ToPIF(offset, 128, 1, PIFTypes.TrueFalse, Phone.DTMFDialing); }
                // TwoPhoneLines is the 64 bit of byte 2884, right under DTMFDialing. Mask 4 of
                // this byte is never written, because the flags stop at mask 8 and ModemBaudRate
                // takes mask 3.
                if (Phone.ChangedTwoPhoneLines) { PA.ToPIF(offset, 64, 1, PIFTypes.TrueFalse, (Boolean)Phone.TwoPhoneLines); }
                if (Phone.ChangedPhoneSupervisionMessages) { PA.ToPIF(offset, 32, 1, PIFTypes.TrueFalse, (Boolean)Phone.PhoneSupervisionMessages); }
                // RPSLineMonitor at mask 16 and RPSCallBack at mask 8 are the last two single-bit
                // flags in byte 2884.
                if (Phone.ChangedRPSLineMonitor) { PA.ToPIF(offset, 16, 1, PIFTypes.TrueFalse, (Boolean)Phone.RPSLineMonitor); }
                if (Phone.ChangedRPSCallBack) { PA.ToPIF(offset, 8, 1, PIFTypes.TrueFalse, (Boolean)Phone.RPSCallBack); }
                // Mask 3 is the two lowest bits of the byte, below the five flags at masks 128 to
                // 8. ModemBaudRate must be 0 to 3.
                if (Phone.ChangedModemBaudRate) { PA.ToPIF(offset, 3, 2, PIFTypes.UnsignedNumeric, (Byte)Phone.ModemBaudRate); }
                // Byte 2885 (+1) carries only masks 32 and 16. Its other six bits are not written
                // by this method.
                if (Phone.ChangedBuzzOnPhoneFailure) { PA.ToPIF(offset + 1, 32, 1, PIFTypes.TrueFalse, (Boolean)Phone.BuzzOnPhoneFailure); }
                // AlarmOnPhoneFailure is the 16 bit of 2885, next to BuzzOnPhoneFailure at 32.
                if (Phone.ChangedAlarmOnPhoneFailure) { PA.ToPIF(offset + 1, 16, 1, PIFTypes.TrueFalse, (Boolean)Phone.AlarmOnPhoneFailure); }
                // LineSniffDebounceTime fills byte 2886 as a whole byte, 0 to 255.
                if (Phone.ChangedLineSniffDebounceTime) { PA.ToPIF(offset + 2, 255, 8, PIFTypes.UnsignedNumeric, Phone.LineSniffDebounceTime); }
                // One byte holds two four-bit counts: mask 240 is the high nibble and mask 15 the
                // low nibble. Each value must be 0 to 15. For example, AnswerArmed 7 with
                // AnswerDisarmed 3 gives the byte 0x73.
                if (Phone.ChangedAnswerArmed) { PA.ToPIF(offset + 3, 240, 4, PIFTypes.UnsignedNumeric, Phone.AnswerArmed); }
                // AnswerDisarmed fills the low nibble of byte 2887. AnswerArmed holds the high
                // nibble of the same byte.
                if (Phone.ChangedAnswerDisarmed) { PA.ToPIF(offset + 3, 15, 4, PIFTypes.UnsignedNumeric, Phone.AnswerDisarmed); }
                // Four two-bit report formats are packed into one byte from the top down (masks
                // 192, 48, 12, 3). Each value must be 0 to 3.
                if (Phone.ChangedPhone1Format) { PA.ToPIF(offset + 4, 192, 2, PIFTypes.UnsignedNumeric, (Byte)Phone.Phone1Format); }
                // Phone1Format 1, Phone2Format 2, Phone3Format 3 and Phone4Format 0 combine in
                // byte 2888 as binary 01 10 11 00, which is 0x6C or 108.
                if (Phone.ChangedPhone2Format) { PA.ToPIF(offset + 4, 48, 2, PIFTypes.UnsignedNumeric, (Byte)Phone.Phone2Format); }
                if (Phone.ChangedPhone3Format) { PA.ToPIF(offset + 4, 12, 2, PIFTypes.UnsignedNumeric, (Byte)Phone.Phone3Format); }
                // Phone4Format takes the two lowest bits of 2888, so with the three above every
                // bit of that byte is assigned.
                if (Phone.ChangedPhone4Format) { PA.ToPIF(offset + 4, 3, 2, PIFTypes.UnsignedNumeric, (Byte)Phone.Phone4Format); }
                // AckWaitTimeInvisible is a whole byte at 2890. Bytes 2889 and 2891 to 2894 (+5
                // and +7 to +10) are not written before the phone numbers begin.
                if (Phone.ChangedAckWaitTimeInvisible) { PA.ToPIF(offset + 6, 255, 8, PIFTypes.UnsignedNumeric, Phone.AckWaitTimeInvisible); }
                // Each phone number is 96 bits of packed BCD, which is 12 bytes holding 24 digit
                // nibbles. The numbers start 12 bytes apart (11, 23, 35, 47, 59), so they tile
                // bytes 11 to 70 with no gap.
                if (Phone.ChangedPhoneNum1) { PA.ToPIF(offset + 11, 15, 96, PIFTypes.PackedTelephoneNumberBCD, Phone.PhoneNum1); }
                // PhoneNum2 starts at 2884 + 23 = 2907 and ends at 2918, just before PhoneNum3.
                if (Phone.ChangedPhoneNum2) { PA.ToPIF(offset + 23, 15, 96, PIFTypes.PackedTelephoneNumberBCD, Phone.PhoneNum2); }
                // PhoneNum3 covers 2919 to 2930.
                if (Phone.ChangedPhoneNum3) { PA.ToPIF(offset + 35, 15, 96, PIFTypes.PackedTelephoneNumberBCD, Phone.PhoneNum3); }
                // PhoneNum4 covers 2931 to 2942, which leaves 2943 onward for the RPS number.
                if (Phone.ChangedPhoneNum4) { PA.ToPIF(offset + 47, 15, 96, PIFTypes.PackedTelephoneNumberBCD, Phone.PhoneNum4); }
                // The RPS number at +59 covers bytes 2943 to 2954. Only PhoneFailOutput at 2955
                // follows in this block.
                if (Phone.ChangedRPSPhoneNum) { PA.ToPIF(offset + 59, 15, 96, PIFTypes.PackedTelephoneNumberBCD, Phone.RPSPhoneNum); }
                // +71 is the last byte of the phone block, which ends at 2955.
                if (Phone.ChangedPhoneFailOutput) { PA.ToPIF(offset + 71, 255, 8, PIFTypes.UnsignedNumeric, Phone.PhoneFailOutput); }
                // The panel block spans bytes 2956 to 2985, ending where the time windows begin at
                // 2986.
                offset = 2956;
                // Byte 2956 packs six single-bit flags at masks 128 down to 4 with the two-bit
                // DuressOption, so every bit of it is assigned.
                if (Panel.ChangedCancelReports) { PA.ToPIF(offset, 128, 1, PIFTypes.TrueFalse, (Boolean)Panel.CancelReports); }
                if (Panel.ChangedEnablePointUserFlag) { PA.ToPIF(offset, 64, 1, PIFTypes.TrueFalse, (Boolean)Panel.EnablePointUserFlag); }
                if (Panel.ChangedExpandedTestReport) { PA.ToPIF(offset, 32, 1, PIFTypes.TrueFalse, (Boolean)Panel.ExpandedTestReport); }
                // OnSiteAuthorizationForRemoteFirmwareUpdate is the 16 bit of 2956. It can be
                // written on its own without touching CancelReports or the other flags in that
                // byte.
                if (Panel.ChangedOnSiteAuthorizationForRemoteFirmwareUpdate) { PA.ToPIF(offset, 16, 1, PIFTypes.TrueFalse, (Boolean)Panel.OnSiteAuthorizationForRemoteFirmwareUpdate); }
                if (Panel.ChangedACTagAlong) { PA.ToPIF(offset, 8, 1, PIFTypes.TrueFalse, (Boolean)Panel.ACTagAlong); }
                if (Panel.ChangedBuzzOnACBatFail) { PA.ToPIF(offset, 4, 1, PIFTypes.TrueFalse, (Boolean)Panel.BuzzOnACBatFail); }
                // Mask 3 shares byte 2956 with the six flags at masks 128 to 4. DuressOption must
                // be 0 to 3.
                if (Panel.ChangedDuressOption) { PA.ToPIF(offset, 3, 2, PIFTypes.UnsignedNumeric, (Byte)Panel.DuressOption); }
                // EnclosureTamperEnableUS1BOnly is the only field in byte 2958 (+2). Byte 2957
                // (+1) is not written at all.
                if (Panel.ChangedEnclosureTamperEnableUS1BOnly) { PA.ToPIF(offset + 2, 128, 1, PIFTypes.TrueFalse, (Boolean)Panel.EnclosureTamperEnableUS1BOnly); }
                // Byte 2959 (+3) holds six single-bit flags from mask 128 down to mask 4, then a
                // two-bit field in mask 3.
                if (Panel.ChangedACFailRestoralOnOccurrence) { PA.ToPIF(offset + 3, 128, 1, PIFTypes.TrueFalse, (Boolean)Panel.ACFailRestoralOnOccurrence); }
                if (Panel.ChangedReservedSecondLanguageCustomText) { PA.ToPIF(offset + 3, 64, 1, PIFTypes.TrueFalse, (Boolean)Panel.ReservedSecondLanguageCustomText); }
                // BatteryFailRestoralReport is the 32 bit of 2959, between
                // ReservedSecondLanguageCustomText at 64 and ManualSilentAlarmAudibleOnCommTrouble
                // at 16.
                if (Panel.ChangedBatteryFailRestoralReport) { PA.ToPIF(offset + 3, 32, 1, PIFTypes.TrueFalse, (Boolean)Panel.BatteryFailRestoralReport); }
                if (Panel.ChangedManualSilentAlarmAudibleOnCommTrouble) { PA.ToPIF(offset + 3, 16, 1, PIFTypes.TrueFalse, (Boolean)Panel.ManualSilentAlarmAudibleOnCommTrouble); }
                if (Panel.ChangedAutoCallIfLogThreshold) { PA.ToPIF(offset + 3, 8, 1, PIFTypes.TrueFalse, (Boolean)Panel.AutoCallIfLogThreshold); }
                if (Panel.ChangedDaylightSavingTimeDST) { PA.ToPIF(offset + 3, 4, 1, PIFTypes.TrueFalse, (Boolean)Panel.DaylightSavingTimeDST); }
                // SixHour12HourACFailReport has only the two low bits of 2959, so its value must
                // be 0 to 3.
                if (Panel.ChangedSixHour12HourACFailReport) { PA.ToPIF(offset + 3, 3, 2, PIFTypes.UnsignedNumeric, (Byte)Panel.SixHour12HourACFailReport); }
                // A 16-bit multi-byte value fills bytes +4 and +5, so it must be 0 to 65535. Byte
                // +6 is the next field.
                if (Panel.ChangedACFailTime) { PA.ToPIF(offset + 4, 65535, 16, PIFTypes.UnsignedNumericMultiByte, Panel.ACFailTime); }
                // The whole-byte outputs run one per byte from +6 (2962) to +14 (2970), and each
                // must be 0 to 255.
                if (Panel.ChangedACFailureOutput) { PA.ToPIF(offset + 6, 255, 8, PIFTypes.UnsignedNumeric, Panel.ACFailureOutput); }
                if (Panel.ChangedBatteryTroubleOutput) { PA.ToPIF(offset + 7, 255, 8, PIFTypes.UnsignedNumeric, Panel.BatteryTroubleOutput); }
                if (Panel.ChangedLogThresholdOutput) { PA.ToPIF(offset + 8, 255, 8, PIFTypes.UnsignedNumeric, Panel.LogThresholdOutput); }
                if (Panel.ChangedSummaryFireOutput) { PA.ToPIF(offset + 9, 255, 8, PIFTypes.UnsignedNumeric, Panel.SummaryFireOutput); }
                // SummaryAlarmOutput sits at +10, which is absolute byte 2966.
                if (Panel.ChangedSummaryAlarmOutput) { PA.ToPIF(offset + 10, 255, 8, PIFTypes.UnsignedNumeric, Panel.SummaryAlarmOutput); }
                if (Panel.ChangedSummaryFireTroubleOutput) { PA.ToPIF(offset + 11, 255, 8, PIFTypes.UnsignedNumeric, Panel.SummaryFireTroubleOutput); }
                if (Panel.ChangedSummaryFireSupervisoryOutput) { PA.ToPIF(offset + 12, 255, 8, PIFTypes.UnsignedNumeric, Panel.SummaryFireSupervisoryOutput); }
                if (Panel.ChangedSummaryTroubleOutput) { PA.ToPIF(offset + 13, 255, 8, PIFTypes.UnsignedNumeric, Panel.SummaryTroubleOutput); }
                if (Panel.ChangedSummaryBurgSupervisoryOutput) { PA.ToPIF(offset + 14, 255, 8, PIFTypes.UnsignedNumeric, Panel.SummaryBurgSupervisoryOutput); }
                // ACFailDisplay is at +16 (2972). Position +15 (2971) is skipped and not written.
                if (Panel.ChangedACFailDisplay) { PA.ToPIF(offset + 16, 255, 8, PIFTypes.UnsignedNumeric, Panel.ACFailDisplay); }
                // LogThresholdCount takes bytes +17 and +18. The 40-bit passcode then takes bytes
                // +19 to +23, which is 10 BCD digits.
                if (Panel.ChangedLogThresholdCount) { PA.ToPIF(offset + 17, 65535, 16, PIFTypes.UnsignedNumericMultiByte, Panel.LogThresholdCount); }
                // ReservedOldRPSPasscode ends at 2956 + 23 = 2979, so bytes 2980 to 2985 of the
                // panel block are not written.
                if (Panel.ChangedReservedOldRPSPasscode) { PA.ToPIF(offset + 19, 15, 40, PIFTypes.PackedTelephoneNumberBCD, Panel.ReservedOldRPSPasscode); }
                // Each time window is 3 bytes (24 bits) starting at 2986. The custom commands
                // start at 3058, and (3058 - 2986) / 3 = 24, so at most 24 windows fit.
                offset = 2986;
                // Three bytes per window, matching the 24-bit width of the single field each
                // window holds.
                k = 3;
                // Window i starts at 2986 + 3 * i. Window 23, the last that fits, covers bytes
                // 3055 to 3057.
                for (i = 0; i < Windows.Count(); i++)
                {
                    // The 24-bit start and stop value is written as one multi-byte number across
                    // all three bytes of the window.
                    if (Windows[i].ChangedStartStopTimes) { PA.ToPIF(offset + i * k, 255, 24, PIFTypes.UnsignedNumericMultiByte, Windows[i].StartStopTimes); }
                }
                // Each custom command record is 28 bytes: a 12-byte text followed by a 128-bit
                // (16-byte) function code at +12. (3506 - 3058) / 28 = 16, so at most 16 commands
                // fit.
                offset = 3058;
                // Each 28-byte command record is two fields back to back with no gap: text at +0
                // to +11 and function code at +12 to +27.
                k = 28;
                // Command 15, the last that fits, starts at 3058 + 15 * 28 = 3478 and ends at
                // 3505.
                for (i = 0; i < CustomCommand.Count(); i++)
                {
                    // AlphaWithNull is used here where the area texts use Alpha, so the two
                    // encodings are not interchangeable for these fields.
                    if (CustomCommand[i].ChangedCustomFunctionTextEnglish) { PA.ToPIF(offset + i * k, 255, 96, PIFTypes.AlphaWithNull, CustomCommand[i].CustomFunctionTextEnglish); }
                    // FunctionCode1 is a 128-bit value written as UnsignedNumeric across +12 to
                    // +27. These are the last 16 bytes of the record, so the next command's text
                    // starts right after.
                    if (CustomCommand[i].ChangedFunctionCode1) { PA.ToPIF(offset + i * k + 12, 255, 128, PIFTypes.UnsignedNumeric, CustomCommand[i].FunctionCode1); }
                }
                // The holiday table is one field rather than a list of records, so no stride is
                // set and no loop follows.
                offset = 3506;
                // The holiday table is a single field of 1464 bits, which is 183 bytes starting at
                // mask 128 of byte 3506. 3506 + 183 = 3689, the start of the point index codes, so
                // the bit count must not grow.
                if (Holiday.ChangedHolidays) { PA.ToPIF(offset, 128, 1464, PIFTypes.TrueFalse, Holiday.Holidays); }
                // Each point index code record is 10 bytes starting at 3689. The points start at
                // 4009, and 320 / 10 = 32, so at most 32 codes fit.
                offset = 3689;
                // 10-byte stride for the point index code records.
                k = 10;
                // Record 31, the last that fits, covers 3689 + 310 = 3999 to 4008.
                for (i = 0; i < PointIndexCode.Count(); i++)
                {
                    // Fire is the top bit of byte 0. The four flags here fill the high nibble, and
                    // PointType fills the low nibble.
                    if (PointIndexCode[i].ChangedFire) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].Fire); }
                    if (PointIndexCode[i].ChangedLocalArmed) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].LocalArmed); }
                    if (PointIndexCode[i].ChangedLocalDisarmed) { PA.ToPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].LocalDisarmed); }
                    // FollowerSeeNotes at mask 16 is the lowest of the four high-nibble flags and
                    // sits right above the 4-bit point type.
                    if (PointIndexCode[i].ChangedFollowerSeeNotes) { PA.ToPIF(offset + i * k, 16, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].FollowerSeeNotes); }
                    // The low nibble (mask 15) holds a 4-bit point type, 0 to 15, beside the four
                    // flags in the high nibble.
                    if (PointIndexCode[i].ChangedPointType) { PA.ToPIF(offset + i * k, 15, 4, PIFTypes.UnsignedNumeric, (Byte)PointIndexCode[i].PointType); }
                    // Byte +1 is a full run of eight flags, masks 128 to 1, so every bit of it is
                    // assigned.
                    if (PointIndexCode[i].ChangedSwingerBypass) { PA.ToPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].SwingerBypass); }
                    if (PointIndexCode[i].ChangedForceReturnable) { PA.ToPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].ForceReturnable); }
                    if (PointIndexCode[i].ChangedAudibleAfterFail) { PA.ToPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].AudibleAfterFail); }
                    if (PointIndexCode[i].ChangedRingUntilRestored) { PA.ToPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].RingUntilRestored); }
                    // DisplayOnFault at mask 8 of byte +1. For record 0 that is absolute byte
                    // 3690.
                    if (PointIndexCode[i].ChangedDisplayOnFault) { PA.ToPIF(offset + i * k + 1, 8, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].DisplayOnFault); }
                    if (PointIndexCode[i].ChangedBypassReturnable) { PA.ToPIF(offset + i * k + 1, 4, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].BypassReturnable); }
                    if (PointIndexCode[i].ChangedResetable) { PA.ToPIF(offset + i * k + 1, 2, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].Resetable); }
                    if (PointIndexCode[i].ChangedAlarmVerification) { PA.ToPIF(offset + i * k + 1, 1, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].AlarmVerification); }
                    // Byte +2 is likewise eight flags. For record 1 the byte is 3689 + 10 + 2 =
                    // 3701.
                    if (PointIndexCode[i].ChangedInvisible) { PA.ToPIF(offset + i * k + 2, 128, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].Invisible); }
                    if (PointIndexCode[i].ChangedBypassablePoint) { PA.ToPIF(offset + i * k + 2, 64, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].BypassablePoint); }
                    if (PointIndexCode[i].ChangedBypassReportAtClose) { PA.ToPIF(offset + i * k + 2, 32, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].BypassReportAtClose); }
                    if (PointIndexCode[i].ChangedBypassReportAtOccurrence) { PA.ToPIF(offset + i * k + 2, 16, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].BypassReportAtOccurrence); }
                    // EntryTone is the 8 bit of byte +2, between BypassReportAtOccurrence at 16
                    // and WatchPoint at 4.
                    if (PointIndexCode[i].ChangedEntryTone) { PA.ToPIF(offset + i * k + 2, 8, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].EntryTone); }
                    if (PointIndexCode[i].ChangedWatchPoint) { PA.ToPIF(offset + i * k + 2, 4, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].WatchPoint); }
                    if (PointIndexCode[i].ChangedBellPowerAkaSilentBell) { PA.ToPIF(offset + i * k + 2, 2, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].BellPowerAkaSilentBell); }
                    // CrossZoneEnable is the lowest bit of byte +2, ending the second full run of
                    // flags.
                    if (PointIndexCode[i].ChangedCrossZoneEnable) { PA.ToPIF(offset + i * k + 2, 1, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].CrossZoneEnable); }
                    // OptionEntryDelay fills byte +3 whole, 0 to 255.
                    if (PointIndexCode[i].ChangedOptionEntryDelay) { PA.ToPIF(offset + i * k + 3, 255, 8, PIFTypes.UnsignedNumeric, PointIndexCode[i].OptionEntryDelay); }
                    // Bytes +4 to +6 hold six four-bit response codes, two per byte with the high
                    // nibble first. Each must be 0 to 15.
                    if (PointIndexCode[i].ChangedArmedShortResponse) { PA.ToPIF(offset + i * k + 4, 240, 4, PIFTypes.UnsignedNumeric, PointIndexCode[i].ArmedShortResponse); }
                    // ArmedShortResponse 2 with ArmedOpenResponse 5 gives byte +4 the value 0x25,
                    // or 37.
                    if (PointIndexCode[i].ChangedArmedOpenResponse) { PA.ToPIF(offset + i * k + 4, 15, 4, PIFTypes.UnsignedNumeric, PointIndexCode[i].ArmedOpenResponse); }
                    if (PointIndexCode[i].ChangedArmedMissingResponse) { PA.ToPIF(offset + i * k + 5, 240, 4, PIFTypes.UnsignedNumeric, PointIndexCode[i].ArmedMissingResponse); }
                    // Byte +5 pairs ArmedMissingResponse in the high nibble with
                    // DisarmedShortResponse in the low nibble. The armed and disarmed groups of
                    // three therefore do not line up with byte boundaries.
                    if (PointIndexCode[i].ChangedDisarmedShortResponse) { PA.ToPIF(offset + i * k + 5, 15, 4, PIFTypes.UnsignedNumeric, PointIndexCode[i].DisarmedShortResponse); }
                    if (PointIndexCode[i].ChangedDisarmedOpenResponse) { PA.ToPIF(offset + i * k + 6, 240, 4, PIFTypes.UnsignedNumeric, PointIndexCode[i].DisarmedOpenResponse); }
                    // DisarmedMissingResponse in the low nibble of +6 is the last of the six
                    // codes.
                    if (PointIndexCode[i].ChangedDisarmedMissingResponse) { PA.ToPIF(offset + i * k + 6, 15, 4, PIFTypes.UnsignedNumeric, PointIndexCode[i].DisarmedMissingResponse); }
                    // Byte +7 uses mask 192 for a two-bit code, masks 32 and 16 for flags, and
                    // mask 3 for another two-bit code. Mask 12 is not written here.
                    if (PointIndexCode[i].ChangedOutputResponseCode) { PA.ToPIF(offset + i * k + 7, 192, 2, PIFTypes.UnsignedNumeric, (Byte)PointIndexCode[i].OutputResponseCode); }
                    // Restorals at mask 32 and AlarmAbortSIA at mask 16 sit between the two
                    // two-bit codes in byte +7.
                    if (PointIndexCode[i].ChangedRestorals) { PA.ToPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].Restorals); }
                    if (PointIndexCode[i].ChangedAlarmAbortSIA) { PA.ToPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse, (Boolean)PointIndexCode[i].AlarmAbortSIA); }
                    // BuzzOnFaultResponse takes mask 3 of byte +7, so it must be 0 to 3.
                    if (PointIndexCode[i].ChangedBuzzOnFaultResponse) { PA.ToPIF(offset + i * k + 7, 3, 2, PIFTypes.UnsignedNumeric, (Byte)PointIndexCode[i].BuzzOnFaultResponse); }
                    // Only the low nibble of byte +8 is written. Byte +9 is not touched.
                    if (PointIndexCode[i].ChangedRfPointSupervisionTime) { PA.ToPIF(offset + i * k + 8, 15, 4, PIFTypes.UnsignedNumeric, (Byte)PointIndexCode[i].RfPointSupervisionTime); }
                }
                // Each point record is 20 bytes starting at 4009. The routes start at 8969, and
                // (8969 - 4009) / 20 = 248, so Point.Count() must not exceed 248.
                offset = 4009;
                // 20-byte stride for point records.
                k = 20;
                // Point 247, the last that fits, starts at 4009 + 247 * 20 = 8949 and ends at
                // 8968, the byte before the routes.
                for (i = 0; i < Point.Count(); i++)
                {
                    // RelayCode and DebounceCode split byte 0 into high and low nibbles, so each
                    // must be 0 to 15.
                    if (Point[i].ChangedRelayCode) { PA.ToPIF(offset + i * k, 240, 4, PIFTypes.UnsignedNumeric, Point[i].RelayCode); }
                    // DebounceCode is the low nibble of byte 0. RelayCode 1 with DebounceCode 4
                    // gives the byte 0x14, or 20.
                    if (Point[i].ChangedDebounceCode) { PA.ToPIF(offset + i * k, 15, 4, PIFTypes.UnsignedNumeric, Point[i].DebounceCode); }
                    // AreaNum is a whole byte at +1. For point 0 that is absolute byte 4010.
                    if (Point[i].ChangedAreaNum) { PA.ToPIF(offset + i * k + 1, 255, 8, PIFTypes.UnsignedNumeric, Point[i].AreaNum); }
                    // Byte +2 is split into 3 bits of PointSource (mask 224, values 0 to 7) and 5
                    // bits of PointIndexCode (mask 31, values 0 to 31). A 5-bit index can address
                    // all 32 point index code records above.
                    if (Point[i].ChangedPointSource) { PA.ToPIF(offset + i * k + 2, 224, 3, PIFTypes.UnsignedNumeric, (Byte)Point[i].PointSource); }
                    // PointSource 2 with PointIndexCode 9 gives binary 010 01001 in byte +2, which
                    // is 0x49 or 73.
                    if (Point[i].ChangedPointIndexCode) { PA.ToPIF(offset + i * k + 2, 31, 5, PIFTypes.UnsignedNumeric, Point[i].PointIndexCode); }
                    // The point text is 12 bytes at +3 to +14, followed by a 32-bit RFID value at
                    // +15 to +18 and a flag in byte +19, the last byte of the record.
                    if (Point[i].ChangedCompressedPointText) { PA.ToPIF(offset + i * k + 3, 255, 96, PIFTypes.Alpha, Point[i].CompressedPointText); }
                    if (Point[i].ChangedRfidPoint) { PA.ToPIF(offset + i * k + 15, 32, 32, PIFTypes.UnsignedNumericMultiByte, Point[i].RfidPoint); }
                    if (Point[i].ChangedRFIDAutoLearnedTrueFalse) { PA.ToPIF(offset + i * k + 19, 32, 1, PIFTypes.TrueFalse, (Boolean)Point[i].RFIDAutoLearnedTrueFalse); }
                }
                // Each route record is 26 bytes starting at 8969. The schedules start at 9073, and
                // 104 / 26 = 4, so at most 4 routes fit.
                offset = 8969;
                // 26-byte stride for route records.
                k = 26;
                // Route 3, the last that fits, covers 8969 + 78 = 9047 to 9072. Positions +24 and
                // +25 of every route are not written here.
                for (i = 0; i < Route.Count(); i++)
                {
                    // Bytes 0 to 2 hold whole-byte device and output numbers. The event enable
                    // bits start at byte +3, and byte +4 is not written by this method.
                    if (Route[i].ChangedPrimaryPathDevice) { PA.ToPIF(offset + i * k, 255, 8, PIFTypes.UnsignedNumeric, (Byte)Route[i].PrimaryPathDevice); }
                    // BackupPathDevice at +1 is cast to Byte, the same as the primary device at
                    // +0.
                    if (Route[i].ChangedBackupPathDevice) { PA.ToPIF(offset + i * k + 1, 255, 8, PIFTypes.UnsignedNumeric, (Byte)Route[i].BackupPathDevice); }
                    // CommFailOutputOnlyRouteGroup1 is a whole byte at +2 and is passed without a
                    // cast.
                    if (Route[i].ChangedCommFailOutputOnlyRouteGroup1) { PA.ToPIF(offset + i * k + 2, 255, 8, PIFTypes.UnsignedNumeric, Route[i].CommFailOutputOnlyRouteGroup1); }
                    // Byte +3 uses only its high nibble, masks 128 down to 16. The low nibble is
                    // not written.
                    if (Route[i].ChangedBuzzOnCommFail) { PA.ToPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].BuzzOnCommFail); }
                    if (Route[i].ChangedShowComFailRouteNumOnKeypad) { PA.ToPIF(offset + i * k + 3, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ShowComFailRouteNumOnKeypad); }
                    if (Route[i].ChangedSendUserText) { PA.ToPIF(offset + i * k + 3, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SendUserText); }
                    // SendPointText at mask 16 is the last of the four byte +3 flags.
                    if (Route[i].ChangedSendPointText) { PA.ToPIF(offset + i * k + 3, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SendPointText); }
                    // From byte +5 to +23 every byte is a run of eight single-bit event flags,
                    // masks 128 down to 1. Each event is identified only by its byte and mask
                    // position, so inserting or reordering a flag shifts every event after it.
                    if (Route[i].ChangedSkip) { PA.ToPIF(offset + i * k + 5, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Skip); }
                    // For route 0, byte +5 is absolute 8974. It runs from Skip at 128 to
                    // BypassPoint at 1.
                    if (Route[i].ChangedListenIn) { PA.ToPIF(offset + i * k + 5, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ListenIn); }
                    if (Route[i].ChangedRPSFail) { PA.ToPIF(offset + i * k + 5, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RPSFail); }
                    if (Route[i].ChangedAccessGranted) { PA.ToPIF(offset + i * k + 5, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].AccessGranted); }
                    // Duress is the 8 bit of byte +5, the fifth event in the route's first event
                    // byte.
                    if (Route[i].ChangedDuress) { PA.ToPIF(offset + i * k + 5, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Duress); }
                    if (Route[i].ChangedUserAlarm7) { PA.ToPIF(offset + i * k + 5, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].UserAlarm7); }
                    if (Route[i].ChangedUserAlarm9) { PA.ToPIF(offset + i * k + 5, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].UserAlarm9); }
                    if (Route[i].ChangedBypassPoint) { PA.ToPIF(offset + i * k + 5, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].BypassPoint); }
                    // Byte +6 starts with ForcedPoint. For route 1 it is 8995 + 6 = 9001.
                    if (Route[i].ChangedForcedPoint) { PA.ToPIF(offset + i * k + 6, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ForcedPoint); }
                    if (Route[i].ChangedStatusAlarm) { PA.ToPIF(offset + i * k + 6, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusAlarm); }
                    if (Route[i].ChangedStatusTrouble) { PA.ToPIF(offset + i * k + 6, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusTrouble); }
                    // FireAlarm at mask 16 of byte +6 is followed by three more fire events and
                    // the two fire restorations.
                    if (Route[i].ChangedFireAlarm) { PA.ToPIF(offset + i * k + 6, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireAlarm); }
                    if (Route[i].ChangedFireTrouble) { PA.ToPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireTrouble); }
                    if (Route[i].ChangedFireMissing) { PA.ToPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireMissing); }
                    if (Route[i].ChangedFireRestorationFromAlarm) { PA.ToPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireRestorationFromAlarm); }
                    if (Route[i].ChangedFireRestorationFromTrouble) { PA.ToPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireRestorationFromTrouble); }
                    // Byte +7 starts with Alarm. For route 2 it is 9021 + 7 = 9028.
                    if (Route[i].ChangedAlarm) { PA.ToPIF(offset + i * k + 7, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Alarm); }
                    if (Route[i].ChangedTrouble) { PA.ToPIF(offset + i * k + 7, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Trouble); }
                    if (Route[i].ChangedRestorationFromTrouble) { PA.ToPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RestorationFromTrouble); }
                    if (Route[i].ChangedMissingAlarm) { PA.ToPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].MissingAlarm); }
                    // MissingTrouble is the 8 bit of +7, directly under MissingAlarm.
                    if (Route[i].ChangedMissingTrouble) { PA.ToPIF(offset + i * k + 7, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].MissingTrouble); }
                    if (Route[i].ChangedPointOpening) { PA.ToPIF(offset + i * k + 7, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PointOpening); }
                    if (Route[i].ChangedPointClosing) { PA.ToPIF(offset + i * k + 7, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PointClosing); }
                    if (Route[i].ChangedExtraPoint) { PA.ToPIF(offset + i * k + 7, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ExtraPoint); }
                    // Byte +8 starts with PointBusFail. For route 0 it is 8977.
                    if (Route[i].ChangedPointBusFail) { PA.ToPIF(offset + i * k + 8, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PointBusFail); }
                    if (Route[i].ChangedAllPointsTested) { PA.ToPIF(offset + i * k + 8, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].AllPointsTested); }
                    if (Route[i].ChangedRestorationFromAlarm) { PA.ToPIF(offset + i * k + 8, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RestorationFromAlarm); }
                    if (Route[i].ChangedFireCancel) { PA.ToPIF(offset + i * k + 8, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireCancel); }
                    // UserCodeAdded takes mask 8 of +8, ahead of the service and sensor reset
                    // events.
                    if (Route[i].ChangedUserCodeAdded) { PA.ToPIF(offset + i * k + 8, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].UserCodeAdded); }
                    if (Route[i].ChangedServiceStart) { PA.ToPIF(offset + i * k + 8, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ServiceStart); }
                    if (Route[i].ChangedServiceEnd) { PA.ToPIF(offset + i * k + 8, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ServiceEnd); }
                    if (Route[i].ChangedSensorReset) { PA.ToPIF(offset + i * k + 8, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SensorReset); }
                    // Byte +9 starts with OutputSet. For route 1 it is 8995 + 9 = 9004.
                    if (Route[i].ChangedOutputSet) { PA.ToPIF(offset + i * k + 9, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].OutputSet); }
                    if (Route[i].ChangedOutputReset) { PA.ToPIF(offset + i * k + 9, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].OutputReset); }
                    if (Route[i].ChangedForceArm) { PA.ToPIF(offset + i * k + 9, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ForceArm); }
                    if (Route[i].ChangedCreateStatusReport) { PA.ToPIF(offset + i * k + 9, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].CreateStatusReport); }
                    // The fire walk and walk test start and end events take the low four bits of
                    // +9, in pairs.
                    if (Route[i].ChangedFireWalkStart) { PA.ToPIF(offset + i * k + 9, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireWalkStart); }
                    if (Route[i].ChangedFireWalkEnd) { PA.ToPIF(offset + i * k + 9, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireWalkEnd); }
                    if (Route[i].ChangedWalkTestStart) { PA.ToPIF(offset + i * k + 9, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].WalkTestStart); }
                    if (Route[i].ChangedWalkTestEnd) { PA.ToPIF(offset + i * k + 9, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].WalkTestEnd); }
                    // Byte +10 starts with FailOpen. For route 3 it is 9047 + 10 = 9057.
                    if (Route[i].ChangedFailOpen) { PA.ToPIF(offset + i * k + 10, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FailOpen); }
                    if (Route[i].ChangedFailClose) { PA.ToPIF(offset + i * k + 10, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FailClose); }
                    if (Route[i].ChangedAreaWatch) { PA.ToPIF(offset + i * k + 10, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].AreaWatch); }
                    if (Route[i].ChangedWalkTestPoint) { PA.ToPIF(offset + i * k + 10, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].WalkTestPoint); }
                    // ExtendCloseTime is the 8 bit of +10.
                    if (Route[i].ChangedExtendCloseTime) { PA.ToPIF(offset + i * k + 10, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ExtendCloseTime); }
                    if (Route[i].ChangedNonFireCancel) { PA.ToPIF(offset + i * k + 10, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].NonFireCancel); }
                    if (Route[i].ChangedStatusOpen) { PA.ToPIF(offset + i * k + 10, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusOpen); }
                    if (Route[i].ChangedOpening) { PA.ToPIF(offset + i * k + 10, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Opening); }
                    // Byte +11 starts with ForcedClose. For route 0 it is 8980.
                    if (Route[i].ChangedForcedClose) { PA.ToPIF(offset + i * k + 11, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ForcedClose); }
                    if (Route[i].ChangedStatusClose) { PA.ToPIF(offset + i * k + 11, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusClose); }
                    if (Route[i].ChangedClosing) { PA.ToPIF(offset + i * k + 11, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Closing); }
                    if (Route[i].ChangedTestReport) { PA.ToPIF(offset + i * k + 11, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].TestReport); }
                    if (Route[i].ChangedLogThreshold) { PA.ToPIF(offset + i * k + 11, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].LogThreshold); }
                    if (Route[i].ChangedLogOverflow) { PA.ToPIF(offset + i * k + 11, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].LogOverflow); }
                    // ParameterChange at mask 2 of +11 sits just above UserCodeTamper at mask 1.
                    if (Route[i].ChangedParameterChange) { PA.ToPIF(offset + i * k + 11, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ParameterChange); }
                    if (Route[i].ChangedUserCodeTamper) { PA.ToPIF(offset + i * k + 11, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].UserCodeTamper); }
                    // Byte +12 starts with UserCodeChange. For route 2 it is 9021 + 12 = 9033.
                    if (Route[i].ChangedUserCodeChange) { PA.ToPIF(offset + i * k + 12, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].UserCodeChange); }
                    if (Route[i].ChangedSkedExecute) { PA.ToPIF(offset + i * k + 12, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SkedExecute); }
                    if (Route[i].ChangedSkedChange) { PA.ToPIF(offset + i * k + 12, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SkedChange); }
                    if (Route[i].ChangedDateChange) { PA.ToPIF(offset + i * k + 12, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DateChange); }
                    if (Route[i].ChangedTimeChange) { PA.ToPIF(offset + i * k + 12, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].TimeChange); }
                    // UserLevelSet is the 4 bit of +12, followed by the valid and invalid access
                    // events.
                    if (Route[i].ChangedUserLevelSet) { PA.ToPIF(offset + i * k + 12, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].UserLevelSet); }
                    if (Route[i].ChangedValidAccess) { PA.ToPIF(offset + i * k + 12, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ValidAccess); }
                    if (Route[i].ChangedInvalidAccess) { PA.ToPIF(offset + i * k + 12, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].InvalidAccess); }
                    // Byte +13 starts with ValidRemote. For route 1 it is 8995 + 13 = 9008.
                    if (Route[i].ChangedValidRemote) { PA.ToPIF(offset + i * k + 13, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ValidRemote); }
                    if (Route[i].ChangedInvalidRemote) { PA.ToPIF(offset + i * k + 13, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].InvalidRemote); }
                    if (Route[i].ChangedCommFail) { PA.ToPIF(offset + i * k + 13, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].CommFail); }
                    if (Route[i].ChangedCommRestoration) { PA.ToPIF(offset + i * k + 13, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].CommRestoration); }
                    // PhoneFail and PhoneRestoration take masks 8 and 4 of +13, next to the comm
                    // and SDI device pairs.
                    if (Route[i].ChangedPhoneFail) { PA.ToPIF(offset + i * k + 13, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PhoneFail); }
                    if (Route[i].ChangedPhoneRestoration) { PA.ToPIF(offset + i * k + 13, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PhoneRestoration); }
                    if (Route[i].ChangedSDIDeviceFail) { PA.ToPIF(offset + i * k + 13, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SDIDeviceFail); }
                    if (Route[i].ChangedSDIDeviceRestoration) { PA.ToPIF(offset + i * k + 13, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SDIDeviceRestoration); }
                    // Byte +14 starts with ACFail. For route 0 it is 8983.
                    if (Route[i].ChangedACFail) { PA.ToPIF(offset + i * k + 14, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ACFail); }
                    if (Route[i].ChangedACRestoration) { PA.ToPIF(offset + i * k + 14, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ACRestoration); }
                    if (Route[i].ChangedBatteryMissing) { PA.ToPIF(offset + i * k + 14, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].BatteryMissing); }
                    if (Route[i].ChangedBatteryLow) { PA.ToPIF(offset + i * k + 14, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].BatteryLow); }
                    if (Route[i].ChangedBatteryRestoration) { PA.ToPIF(offset + i * k + 14, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].BatteryRestoration); }
                    // WatchDogReset is the 4 bit of +14.
                    if (Route[i].ChangedWatchDogReset) { PA.ToPIF(offset + i * k + 14, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].WatchDogReset); }
                    if (Route[i].ChangedSupervisoryNonFire) { PA.ToPIF(offset + i * k + 14, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SupervisoryNonFire); }
                    if (Route[i].ChangedRemoteReset) { PA.ToPIF(offset + i * k + 14, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RemoteReset); }
                    // Byte +15 starts with ChecksumFail. For route 3 it is 9047 + 15 = 9062.
                    if (Route[i].ChangedChecksumFail) { PA.ToPIF(offset + i * k + 15, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ChecksumFail); }
                    if (Route[i].ChangedMemoryFail) { PA.ToPIF(offset + i * k + 15, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].MemoryFail); }
                    if (Route[i].ChangedReBoot) { PA.ToPIF(offset + i * k + 15, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ReBoot); }
                    if (Route[i].ChangedParameterChecksumFail) { PA.ToPIF(offset + i * k + 15, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ParameterChecksumFail); }
                    // The four perimeter force and status events fill the low nibble of +15.
                    if (Route[i].ChangedForcePerimeterInstant) { PA.ToPIF(offset + i * k + 15, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ForcePerimeterInstant); }
                    if (Route[i].ChangedForcePerimeterDelay) { PA.ToPIF(offset + i * k + 15, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ForcePerimeterDelay); }
                    if (Route[i].ChangedStatusPerimeterInstantArmed) { PA.ToPIF(offset + i * k + 15, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusPerimeterInstantArmed); }
                    if (Route[i].ChangedStatusPerimeterDelayArmed) { PA.ToPIF(offset + i * k + 15, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusPerimeterDelayArmed); }
                    // Byte +16 starts with PerimeterInstant. For route 0 it is 8985.
                    if (Route[i].ChangedPerimeterInstant) { PA.ToPIF(offset + i * k + 16, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PerimeterInstant); }
                    if (Route[i].ChangedPerimeterDelay) { PA.ToPIF(offset + i * k + 16, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PerimeterDelay); }
                    if (Route[i].ChangedDeleteUser) { PA.ToPIF(offset + i * k + 16, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DeleteUser); }
                    if (Route[i].ChangedPointBusRestore) { PA.ToPIF(offset + i * k + 16, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].PointBusRestore); }
                    // Reserved at mask 8 of +16 is written whenever its Changed flag is set,
                    // exactly like the named events around it.
                    if (Route[i].ChangedReserved) { PA.ToPIF(offset + i * k + 16, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved); }
                    if (Route[i].ChangedRFBatteryLow) { PA.ToPIF(offset + i * k + 16, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFBatteryLow); }
                    if (Route[i].ChangedRFBatteryRestore) { PA.ToPIF(offset + i * k + 16, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFBatteryRestore); }
                    if (Route[i].ChangedRFTamperRestore) { PA.ToPIF(offset + i * k + 16, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFTamperRestore); }
                    // Byte +17 starts with RFRcvrTrouble. For route 1 it is 8995 + 17 = 9012.
                    if (Route[i].ChangedRFRcvrTrouble) { PA.ToPIF(offset + i * k + 17, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFRcvrTrouble); }
                    // Reserved1 to Reserved4 hold masks 64 to 8 of +17. Each is written on its own
                    // flag like any named event.
                    if (Route[i].ChangedReserved1) { PA.ToPIF(offset + i * k + 17, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved1); }
                    if (Route[i].ChangedReserved2) { PA.ToPIF(offset + i * k + 17, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved2); }
                    if (Route[i].ChangedReserved3) { PA.ToPIF(offset + i * k + 17, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved3); }
                    if (Route[i].ChangedReserved4) { PA.ToPIF(offset + i * k + 17, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved4); }
                    // RFExtraPoint at mask 4 follows the four reserved bits in +17.
                    if (Route[i].ChangedRFExtraPoint) { PA.ToPIF(offset + i * k + 17, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFExtraPoint); }
                    if (Route[i].ChangedRFRcvrRestoreFromTrouble) { PA.ToPIF(offset + i * k + 17, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFRcvrRestoreFromTrouble); }
                    if (Route[i].ChangedRFInterference) { PA.ToPIF(offset + i * k + 17, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFInterference); }
                    // Byte +18 starts with Reserved5. For route 2 it is 9021 + 18 = 9039.
                    if (Route[i].ChangedReserved5) { PA.ToPIF(offset + i * k + 18, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved5); }
                    if (Route[i].ChangedReserved6) { PA.ToPIF(offset + i * k + 18, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved6); }
                    // RFTamperAlarm and RFTamperTrouble take masks 32 and 16 of +18.
                    if (Route[i].ChangedRFTamperAlarm) { PA.ToPIF(offset + i * k + 18, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFTamperAlarm); }
                    if (Route[i].ChangedRFTamperTrouble) { PA.ToPIF(offset + i * k + 18, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFTamperTrouble); }
                    // Reserved7 at mask 8 of +18 sits between the RF tamper pair and
                    // EquipmentRestoration.
                    if (Route[i].ChangedReserved7) { PA.ToPIF(offset + i * k + 18, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Reserved7); }
                    if (Route[i].ChangedEquipmentRestoration) { PA.ToPIF(offset + i * k + 18, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].EquipmentRestoration); }
                    if (Route[i].ChangedAssignCard) { PA.ToPIF(offset + i * k + 18, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].AssignCard); }
                    if (Route[i].ChangedDeleteCard) { PA.ToPIF(offset + i * k + 18, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DeleteCard); }
                    // Byte +19 starts with CycleDoor. For route 3 it is 9047 + 19 = 9066.
                    if (Route[i].ChangedCycleDoor) { PA.ToPIF(offset + i * k + 19, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].CycleDoor); }
                    if (Route[i].ChangedDoorUnlocked) { PA.ToPIF(offset + i * k + 19, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DoorUnlocked); }
                    if (Route[i].ChangedDoorSecured) { PA.ToPIF(offset + i * k + 19, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DoorSecured); }
                    if (Route[i].ChangedNoEntryAccessDenied) { PA.ToPIF(offset + i * k + 19, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].NoEntryAccessDenied); }
                    if (Route[i].ChangedDoorLeftOpen) { PA.ToPIF(offset + i * k + 19, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DoorLeftOpen); }
                    if (Route[i].ChangedDoorRequest) { PA.ToPIF(offset + i * k + 19, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DoorRequest); }
                    // NetworkFail and NetworkRestore take the two low bits of +19.
                    if (Route[i].ChangedNetworkFail) { PA.ToPIF(offset + i * k + 19, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].NetworkFail); }
                    if (Route[i].ChangedNetworkRestore) { PA.ToPIF(offset + i * k + 19, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].NetworkRestore); }
                    // Byte +20 starts with NetworkCondition. For route 0 it is 8989.
                    if (Route[i].ChangedNetworkCondition) { PA.ToPIF(offset + i * k + 20, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].NetworkCondition); }
                    if (Route[i].ChangedEquipmentFail) { PA.ToPIF(offset + i * k + 20, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].EquipmentFail); }
                    if (Route[i].ChangedStatusSupervisory) { PA.ToPIF(offset + i * k + 20, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusSupervisory); }
                    if (Route[i].ChangedFireSupervisoryRestore) { PA.ToPIF(offset + i * k + 20, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireSupervisoryRestore); }
                    if (Route[i].ChangedFireSupervisory) { PA.ToPIF(offset + i * k + 20, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireSupervisory); }
                    if (Route[i].ChangedFireSupervisoryTrouble) { PA.ToPIF(offset + i * k + 20, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireSupervisoryTrouble); }
                    if (Route[i].ChangedFireSupervisoryTroubleRestore) { PA.ToPIF(offset + i * k + 20, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FireSupervisoryTroubleRestore); }
                    // Undefined at mask 1 of +20 is written on its flag like the other events.
                    if (Route[i].ChangedUndefined) { PA.ToPIF(offset + i * k + 20, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].Undefined); }
                    // Byte +21 starts with StatusFireSupervisory. For route 1 it is 8995 + 21 =
                    // 9016.
                    if (Route[i].ChangedStatusFireSupervisory) { PA.ToPIF(offset + i * k + 21, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusFireSupervisory); }
                    if (Route[i].ChangedExtraAccount) { PA.ToPIF(offset + i * k + 21, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].ExtraAccount); }
                    if (Route[i].ChangedLowSignalStrength) { PA.ToPIF(offset + i * k + 21, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].LowSignalStrength); }
                    if (Route[i].ChangedRFRcvrTamper) { PA.ToPIF(offset + i * k + 21, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFRcvrTamper); }
                    if (Route[i].ChangedRFRcvrRestoreFromTamper) { PA.ToPIF(offset + i * k + 21, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFRcvrRestoreFromTamper); }
                    // StatusFireAlarm and StatusFireTrouble take masks 4 and 2 of +21.
                    if (Route[i].ChangedStatusFireAlarm) { PA.ToPIF(offset + i * k + 21, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusFireAlarm); }
                    if (Route[i].ChangedStatusFireTrouble) { PA.ToPIF(offset + i * k + 21, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusFireTrouble); }
                    if (Route[i].ChangedRFInterferenceRestoration) { PA.ToPIF(offset + i * k + 21, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].RFInterferenceRestoration); }
                    // Byte +22 starts with StatusRFBatteryLow. For route 2 it is 9021 + 22 = 9043.
                    if (Route[i].ChangedStatusRFBatteryLow) { PA.ToPIF(offset + i * k + 22, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusRFBatteryLow); }
                    if (Route[i].ChangedStatusRFTamperAlarm) { PA.ToPIF(offset + i * k + 22, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusRFTamperAlarm); }
                    if (Route[i].ChangedStatusRFTamperTrouble) { PA.ToPIF(offset + i * k + 22, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusRFTamperTrouble); }
                    if (Route[i].ChangedSensorTrouble) { PA.ToPIF(offset + i * k + 22, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SensorTrouble); }
                    if (Route[i].ChangedSensorTroubleRestore) { PA.ToPIF(offset + i * k + 22, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].SensorTroubleRestore); }
                    // The three status-missing events fill the low three bits of +22.
                    if (Route[i].ChangedStatusFireMissing) { PA.ToPIF(offset + i * k + 22, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusFireMissing); }
                    if (Route[i].ChangedStatusMissingAlarm) { PA.ToPIF(offset + i * k + 22, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusMissingAlarm); }
                    if (Route[i].ChangedStatusMissingTrouble) { PA.ToPIF(offset + i * k + 22, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusMissingTrouble); }
                    // Byte +23 is the last event byte and starts with StatusDoorForced. For route
                    // 3 it is 9047 + 23 = 9070.
                    if (Route[i].ChangedStatusDoorForced) { PA.ToPIF(offset + i * k + 23, 128, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusDoorForced); }
                    if (Route[i].ChangedDoorLocked) { PA.ToPIF(offset + i * k + 23, 64, 1, PIFTypes.TrueFalse, (Boolean)Route[i].DoorLocked); }
                    if (Route[i].ChangedMissingFireSupervisory) { PA.ToPIF(offset + i * k + 23, 32, 1, PIFTypes.TrueFalse, (Boolean)Route[i].MissingFireSupervisory); }
                    if (Route[i].ChangedMissingSupervisoryNonFire) { PA.ToPIF(offset + i * k + 23, 16, 1, PIFTypes.TrueFalse, (Boolean)Route[i].MissingSupervisoryNonFire); }
                    if (Route[i].ChangedStatusMissingFireSupervisory) { PA.ToPIF(offset + i * k + 23, 8, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusMissingFireSupervisory); }
                    if (Route[i].ChangedStatusMissingSupervisoryNonFire) { PA.ToPIF(offset + i * k + 23, 4, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusMissingSupervisoryNonFire); }
                    if (Route[i].ChangedStatusDoorLeftOpen) { PA.ToPIF(offset + i * k + 23, 2, 1, PIFTypes.TrueFalse, (Boolean)Route[i].StatusDoorLeftOpen); }
                    // FailToExecute at mask 1 of +23 is the final event bit in the route record.
                    if (Route[i].ChangedFailToExecute) { PA.ToPIF(offset + i * k + 23, 1, 1, PIFTypes.TrueFalse, (Boolean)Route[i].FailToExecute); }
                }
                // Each schedule record is 11 bytes starting at 9073. The shortcuts start at 9777,
                // and 704 / 11 = 64, so at most 64 schedules fit.
                offset = 9073;
                // 11-byte stride for schedule records.
                k = 11;
                // Schedule 63, the last that fits, covers 9073 + 693 = 9766 to 9776.
                for (i = 0; i < Skeds.Count(); i++)
                {
                    // Byte 0 holds the XOH flag in the top bit and the seven days from Sunday
                    // (mask 64) to Saturday (mask 1).
                    if (Skeds[i].ChangedXOH) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].XOH); }
                    // A schedule with only Monday and Friday set has bits 32 and 2 in byte 0. With
                    // XOH and every other day clear, that byte is 34.
                    if (Skeds[i].ChangedSunday) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Sunday); }
                    if (Skeds[i].ChangedMonday) { PA.ToPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Monday); }
                    if (Skeds[i].ChangedTuesday) { PA.ToPIF(offset + i * k, 16, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Tuesday); }
                    if (Skeds[i].ChangedWednesday) { PA.ToPIF(offset + i * k, 8, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Wednesday); }
                    if (Skeds[i].ChangedThursday) { PA.ToPIF(offset + i * k, 4, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Thursday); }
                    if (Skeds[i].ChangedFriday) { PA.ToPIF(offset + i * k, 2, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Friday); }
                    // Saturday at mask 1 completes byte 0, so all eight of its bits are assigned.
                    if (Skeds[i].ChangedSaturday) { PA.ToPIF(offset + i * k, 1, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].Saturday); }
                    // Byte +1 holds four holiday table flags in the high nibble and the month in
                    // the low nibble (mask 15, values 0 to 15).
                    if (Skeds[i].ChangedHolidayIndex0) { PA.ToPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].HolidayIndex0); }
                    // HolidayIndex1 is the 64 bit of +1. The four holiday flags together fill the
                    // high nibble.
                    if (Skeds[i].ChangedHolidayIndex1) { PA.ToPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].HolidayIndex1); }
                    if (Skeds[i].ChangedHolidayIndex2) { PA.ToPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].HolidayIndex2); }
                    if (Skeds[i].ChangedHolidayIndex3) { PA.ToPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].HolidayIndex3); }
                    // DateMonth writes only the low nibble of +1, so it must be 0 to 15.
                    if (Skeds[i].ChangedDateMonth) { PA.ToPIF(offset + i * k + 1, 15, 4, PIFTypes.UnsignedNumeric, Skeds[i].DateMonth); }
                    // DateDay is written at byte +2, between the month nibble at +1 and the edit
                    // flag at +3.
                    if (Skeds[i].ChangedDateDay) { PA.ToPIF(offset + i * k + 2, 31, 8, PIFTypes.UnsignedNumeric, Skeds[i].DateDay); }
                    // TimeEditAkaAllowSkedEdit is the top bit of byte +3.
                    if (Skeds[i].ChangedTimeEditAkaAllowSkedEdit) { PA.ToPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse, (Boolean)Skeds[i].TimeEditAkaAllowSkedEdit); }
                    // Reserved takes mask 112, bits 6 to 4, so it must be 0 to 7. With the flag at
                    // 128 and the time nibble at 15, every bit of byte +3 is assigned.
                    if (Skeds[i].ChangedReserved) { PA.ToPIF(offset + i * k + 3, 112, 3, PIFTypes.UnsignedNumeric, Skeds[i].Reserved); }
                    // The time is a 12-bit minute of the day split across two bytes. The upper
                    // nibble goes into the low four bits of byte +3 and the lower eight bits into
                    // byte +4. For example, 17:30 is 1050 minutes, which is 0x41A, so the upper
                    // nibble is 4 and the lower byte is 0x1A (26). Both parts must change
                    // together, or the stored time mixes old and new values.
                    if (Skeds[i].ChangedTimeUpperNibbleOf12BitMinuteOfDay) { PA.ToPIF(offset + i * k + 3, 15, 4, PIFTypes.UnsignedNumeric, Skeds[i].TimeUpperNibbleOf12BitMinuteOfDay); }
                    if (Skeds[i].ChangedTimeLowerByteOf12BitMinuteOfDay) { PA.ToPIF(offset + i * k + 4, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].TimeLowerByteOf12BitMinuteOfDay); }
                    // The function code and its five parameters take one byte each at +5 to +10,
                    // the end of the 11-byte record.
                    if (Skeds[i].ChangedFunctionCode) { PA.ToPIF(offset + i * k + 5, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].FunctionCode); }
                    // Parameter1 to Parameter5 are whole bytes at +6 to +10. For schedule 1,
                    // Parameter1 is 9073 + 11 + 6 = 9090.
                    if (Skeds[i].ChangedParameter1) { PA.ToPIF(offset + i * k + 6, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].Parameter1); }
                    if (Skeds[i].ChangedParameter2) { PA.ToPIF(offset + i * k + 7, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].Parameter2); }
                    if (Skeds[i].ChangedParameter3) { PA.ToPIF(offset + i * k + 8, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].Parameter3); }
                    if (Skeds[i].ChangedParameter4) { PA.ToPIF(offset + i * k + 9, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].Parameter4); }
                    // Parameter5 at +10 is the last byte of the record. The next schedule starts
                    // right after it.
                    if (Skeds[i].ChangedParameter5) { PA.ToPIF(offset + i * k + 10, 255, 8, PIFTypes.UnsignedNumeric, Skeds[i].Parameter5); }
                }
                // Each shortcut record is 3 bytes starting at 9777. Levels start at 9873, and 96 /
                // 3 = 32, so at most 32 shortcuts fit.
                offset = 9777;
                // 3-byte stride for shortcut records.
                k = 3;
                // Shortcut 31, the last that fits, covers 9777 + 93 = 9870 to 9872.
                for (i = 0; i < Shortcuts.Count(); i++)
                {
                    // UITaskIndex is cast to Byte and fills byte 0 of the record whole.
                    if (Shortcuts[i].ChangedUITaskIndex) { PA.ToPIF(offset + i * k, 255, 8, PIFTypes.UnsignedNumeric, (Byte)Shortcuts[i].UITaskIndex); }
                    // Keypads 1 to 8 are written at +1 with 16-bit masks 32768 to 256, while
                    // keypads 9 to 16 are written at +2 with byte masks 128 to 1. The two groups
                    // must keep this pairing of offset and mask.
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum1) { PA.ToPIF(offset + i * k + 1, 32768, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum1); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum2) { PA.ToPIF(offset + i * k + 1, 16384, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum2); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum3) { PA.ToPIF(offset + i * k + 1, 8192, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum3); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum4) { PA.ToPIF(offset + i * k + 1, 4096, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum4); }
                    // Keypad 5 uses mask 2048, the fifth mask counting down from 32768, so keypad
                    // n in the first group uses 32768 halved n - 1 times.
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum5) { PA.ToPIF(offset + i * k + 1, 2048, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum5); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum6) { PA.ToPIF(offset + i * k + 1, 1024, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum6); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum7) { PA.ToPIF(offset + i * k + 1, 512, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum7); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum8) { PA.ToPIF(offset + i * k + 1, 256, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum8); }
                    // Keypad 9 starts the second group at byte +2, mask 128.
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum9) { PA.ToPIF(offset + i * k + 2, 128, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum9); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum10) { PA.ToPIF(offset + i * k + 2, 64, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum10); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum11) { PA.ToPIF(offset + i * k + 2, 32, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum11); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum12) { PA.ToPIF(offset + i * k + 2, 16, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum12); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum13) { PA.ToPIF(offset + i * k + 2, 8, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum13); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum14) { PA.ToPIF(offset + i * k + 2, 4, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum14); }
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum15) { PA.ToPIF(offset + i * k + 2, 2, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum15); }
                    // Keypad 16 at mask 1 of +2 is the last bit of the shortcut record.
                    if (Shortcuts[i].ChangedAvailableOnSDI2KeypadNum16) { PA.ToPIF(offset + i * k + 2, 1, 1, PIFTypes.TrueFalse, (Boolean)Shortcuts[i].AvailableOnSDI2KeypadNum16); }
                }
                // Each level record is 4 bytes starting at 9873. User classes start at 10193, and
                // 320 / 4 = 80, so at most 80 level records fit.
                offset = 9873;
                // 4-byte stride for level records.
                k = 4;
                // Level record 79, the last that fits, covers 9873 + 316 = 10189 to 10192.
                for (i = 0; i < Levels.Count(); i++)
                {
                    // CommandFunctionEnable is the only field in byte 0. The other seven bits of
                    // that byte are not written.
                    if (Levels[i].ChangedCommandFunctionEnable) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].CommandFunctionEnable); }
                    // Authority levels 1 to 7 sit in byte +2 starting at mask 64, and levels 8 to
                    // 15 fill byte +3. Bits 128 of bytes 0 and 1 hold the two enables, and mask
                    // 128 of byte +2 is not written.
                    if (Levels[i].ChangedPasscodeRequired) { PA.ToPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].PasscodeRequired); }
                    // For level record 2, byte +2 is 9873 + 8 + 2 = 9883. AuthorityLevel1 is its
                    // 64 bit.
                    if (Levels[i].ChangedAuthorityLevel1) { PA.ToPIF(offset + i * k + 2, 64, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel1); }
                    if (Levels[i].ChangedAuthorityLevel2) { PA.ToPIF(offset + i * k + 2, 32, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel2); }
                    if (Levels[i].ChangedAuthorityLevel3) { PA.ToPIF(offset + i * k + 2, 16, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel3); }
                    if (Levels[i].ChangedAuthorityLevel4) { PA.ToPIF(offset + i * k + 2, 8, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel4); }
                    if (Levels[i].ChangedAuthorityLevel5) { PA.ToPIF(offset + i * k + 2, 4, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel5); }
                    if (Levels[i].ChangedAuthorityLevel6) { PA.ToPIF(offset + i * k + 2, 2, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel6); }
                    // AuthorityLevel7 at mask 1 is the last level in byte +2.
                    if (Levels[i].ChangedAuthorityLevel7) { PA.ToPIF(offset + i * k + 2, 1, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel7); }
                    // AuthorityLevel8 opens byte +3 at mask 128, and the run continues one bit per
                    // level.
                    if (Levels[i].ChangedAuthorityLevel8) { PA.ToPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel8); }
                    if (Levels[i].ChangedAuthorityLevel9) { PA.ToPIF(offset + i * k + 3, 64, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel9); }
                    if (Levels[i].ChangedAuthorityLevel10) { PA.ToPIF(offset + i * k + 3, 32, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel10); }
                    if (Levels[i].ChangedAuthorityLevel11) { PA.ToPIF(offset + i * k + 3, 16, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel11); }
                    if (Levels[i].ChangedAuthorityLevel12) { PA.ToPIF(offset + i * k + 3, 8, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel12); }
                    if (Levels[i].ChangedAuthorityLevel13) { PA.ToPIF(offset + i * k + 3, 4, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel13); }
                    if (Levels[i].ChangedAuthorityLevel14) { PA.ToPIF(offset + i * k + 3, 2, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel14); }
                    // AuthorityLevel15Installer at mask 1 of +3 is the last bit of the level
                    // record.
                    if (Levels[i].ChangedAuthorityLevel15Installer) { PA.ToPIF(offset + i * k + 3, 1, 1, PIFTypes.TrueFalse, (Boolean)Levels[i].AuthorityLevel15Installer); }
                }
                // Each user class record is 20 bytes starting at 10193. Doors start at 30193, and
                // 20000 / 20 = 1000, so at most 1000 user records fit.
                offset = 10193;
                // 20-byte stride for user class records.
                k = 20;
                // User record 999, the last that fits, covers 10193 + 19980 = 30173 to 30192.
                for (i = 0; i < UserClass.Count(); i++)
                {
                    // The passcode is 24 bits of packed BCD, which is three bytes holding six
                    // digits at +0 to +2. The group number goes in the low nibble of byte +3 (0 to
                    // 15).
                    if (UserClass[i].ChangedPasscode) { PA.ToPIF(offset + i * k, 15, 24, PIFTypes.PackedBCD, UserClass[i].Passcode); }
                    // Only the low nibble of +3 is written. The high nibble of that byte keeps its
                    // RawPIF value.
                    if (UserClass[i].ChangedUserGroup) { PA.ToPIF(offset + i * k + 3, 15, 4, PIFTypes.UnsignedNumeric, UserClass[i].UserGroup); }
                    // AreaLevels is 128 bits of telephone-style BCD, 16 bytes at +4 to +19 that
                    // fill the rest of the record. It is read through _UserClassItem, so every
                    // element of UserClass must be that type or the cast throws and the catch
                    // below wraps the error.
                    if (UserClass[i].ChangedAreaLevels) { PA.ToPIF(offset + i * k + 4, 15, 128, PIFTypes.PackedTelephoneNumberBCD, ((_UserClassItem)UserClass[i]).AreaLevels); }
                }
                // Each door record is 13 bytes starting at 30193. Printers start at 30297, and 104
                // / 13 = 8, so at most 8 doors fit.
                offset = 30193;
                // 13-byte stride for door records.
                k = 13;
                // Door 7, the last that fits, covers 30193 + 91 = 30284 to 30296.
                for (i = 0; i < Door.Count(); i++)
                {
                    // Byte 0 holds eight door option flags, masks 128 to 1. For door 0 it is
                    // 30193.
                    if (Door[i].ChangedEnableDoor) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)Door[i].EnableDoor); }
                    if (Door[i].ChangedRTEStrikeShuntEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)Door[i].RTEStrikeShuntEnable); }
                    if (Door[i].ChangedHoldDoorOpenAtDisarm) { PA.ToPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse, (Boolean)Door[i].HoldDoorOpenAtDisarm); }
                    // Reserved at mask 16 is written on its own flag like the named options around
                    // it.
                    if (Door[i].ChangedReserved) { PA.ToPIF(offset + i * k, 16, 1, PIFTypes.TrueFalse, (Boolean)Door[i].Reserved); }
                    if (Door[i].ChangedDeactivateStrikeOnOpen) { PA.ToPIF(offset + i * k, 8, 1, PIFTypes.TrueFalse, (Boolean)Door[i].DeactivateStrikeOnOpen); }
                    if (Door[i].ChangedDisarmOnOpen) { PA.ToPIF(offset + i * k, 4, 1, PIFTypes.TrueFalse, (Boolean)Door[i].DisarmOnOpen); }
                    if (Door[i].ChangedRTXStrikeShuntEnable) { PA.ToPIF(offset + i * k, 2, 1, PIFTypes.TrueFalse, (Boolean)Door[i].RTXStrikeShuntEnable); }
                    if (Door[i].ChangedFireUnlock) { PA.ToPIF(offset + i * k, 1, 1, PIFTypes.TrueFalse, (Boolean)Door[i].FireUnlock); }
                    // Byte +1 holds the event and shunt flags, again a full run of eight bits.
                    if (Door[i].ChangedAccessGrantedEvents) { PA.ToPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse, (Boolean)Door[i].AccessGrantedEvents); }
                    if (Door[i].ChangedAccessDenyEvents) { PA.ToPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse, (Boolean)Door[i].AccessDenyEvents); }
                    if (Door[i].ChangedDoorLeftOpenEvents) { PA.ToPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse, (Boolean)Door[i].DoorLeftOpenEvents); }
                    if (Door[i].ChangedReserved1) { PA.ToPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse, (Boolean)Door[i].Reserved1); }
                    if (Door[i].ChangedRTEShuntOnly) { PA.ToPIF(offset + i * k + 1, 8, 1, PIFTypes.TrueFalse, (Boolean)Door[i].RTEShuntOnly); }
                    if (Door[i].ChangedRTEEvent) { PA.ToPIF(offset + i * k + 1, 4, 1, PIFTypes.TrueFalse, (Boolean)Door[i].RTEEvent); }
                    if (Door[i].ChangedREXEvent) { PA.ToPIF(offset + i * k + 1, 2, 1, PIFTypes.TrueFalse, (Boolean)Door[i].REXEvent); }
                    // REXShuntOnly at mask 1 ends byte +1.
                    if (Door[i].ChangedREXShuntOnly) { PA.ToPIF(offset + i * k + 1, 1, 1, PIFTypes.TrueFalse, (Boolean)Door[i].REXShuntOnly); }
                    // CardFormat and CloseDebounceCount split byte +2 into nibbles, so each must
                    // be 0 to 15.
                    if (Door[i].ChangedCardFormat) { PA.ToPIF(offset + i * k + 2, 240, 4, PIFTypes.UnsignedNumeric, (Byte)Door[i].CardFormat); }
                    // CardFormat 3 with CloseDebounceCount 10 gives byte +2 the value 0x3A, or 58.
                    if (Door[i].ChangedCloseDebounceCount) { PA.ToPIF(offset + i * k + 2, 15, 4, PIFTypes.UnsignedNumeric, Door[i].CloseDebounceCount); }
                    // Reader1AreaEntry is a whole byte at +3.
                    if (Door[i].ChangedReader1AreaEntry) { PA.ToPIF(offset + i * k + 3, 255, 8, PIFTypes.UnsignedNumeric, Door[i].Reader1AreaEntry); }
                    // The four door periods are whole bytes at +4 to +7, so each must be 0 to 255.
                    if (Door[i].ChangedDoorStrikePeriod) { PA.ToPIF(offset + i * k + 4, 255, 8, PIFTypes.UnsignedNumeric, Door[i].DoorStrikePeriod); }
                    if (Door[i].ChangedDoorBuzzPeriod) { PA.ToPIF(offset + i * k + 5, 255, 8, PIFTypes.UnsignedNumeric, Door[i].DoorBuzzPeriod); }
                    if (Door[i].ChangedDoorEntryPeriod) { PA.ToPIF(offset + i * k + 6, 255, 8, PIFTypes.UnsignedNumeric, Door[i].DoorEntryPeriod); }
                    if (Door[i].ChangedDoorWarnEntryPeriod) { PA.ToPIF(offset + i * k + 7, 255, 8, PIFTypes.UnsignedNumeric, Door[i].DoorWarnEntryPeriod); }
                    // DoorContactPointNum at +8 and InterlockPointNum at +9 are whole-byte point
                    // numbers.
                    if (Door[i].ChangedDoorContactPointNum) { PA.ToPIF(offset + i * k + 8, 255, 8, PIFTypes.UnsignedNumeric, Door[i].DoorContactPointNum); }
                    if (Door[i].ChangedInterlockPointNum) { PA.ToPIF(offset + i * k + 9, 255, 8, PIFTypes.UnsignedNumeric, Door[i].InterlockPointNum); }
                    // CustomFunction is the top bit of +10, above the 7-bit index.
                    if (Door[i].ChangedCustomFunction) { PA.ToPIF(offset + i * k + 10, 128, 1, PIFTypes.TrueFalse, (Boolean)Door[i].CustomFunction); }
                    // Byte +10 holds a one-bit flag in the top bit and a 7-bit function index
                    // (mask 127, values 0 to 127) below it.
                    if (Door[i].ChangedCustomFunctionIndex) { PA.ToPIF(offset + i * k + 10, 127, 7, PIFTypes.UnsignedNumeric, Door[i].CustomFunctionIndex); }
                    // WhichKeypadScopeToFollow is the high nibble of +11, and OpenDebounceCount is
                    // the low nibble, so each must be 0 to 15.
                    if (Door[i].ChangedWhichKeypadScopeToFollow) { PA.ToPIF(offset + i * k + 11, 240, 4, PIFTypes.UnsignedNumeric, Door[i].WhichKeypadScopeToFollow); }
                    // OpenDebounceCount fills the low nibble of +11. For door 0 that is byte
                    // 30204.
                    if (Door[i].ChangedOpenDebounceCount) { PA.ToPIF(offset + i * k + 11, 15, 4, PIFTypes.UnsignedNumeric, Door[i].OpenDebounceCount); }
                    // Only the top bit of byte +12, the last byte of the record, is written.
                    if (Door[i].ChangedFollowKeypadScopeEnable) { PA.ToPIF(offset + i * k + 12, 128, 1, PIFTypes.TrueFalse, (Boolean)Door[i].FollowKeypadScopeEnable); }
                }
                // Each printer record is 9 bytes starting at 30297. The aux parameters start at
                // 30324, and 27 / 9 = 3, so at most 3 printers fit.
                offset = 30297;
                // 9-byte stride for printer records.
                k = 9;
                // Printer 2, the last that fits, covers 30297 + 18 = 30315 to 30323.
                for (i = 0; i < Printers.Count(); i++)
                {
                    // PrinterSupervised is the top bit of byte 0.
                    if (Printers[i].ChangedPrinterSupervised) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].PrinterSupervised); }
                    if (Printers[i].ChangedReserved) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved); }
                    if (Printers[i].ChangedReserved1) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved1); }
                    if (Printers[i].ChangedReserved2) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved2); }
                    if (Printers[i].ChangedReserved3) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved3); }
                    if (Printers[i].ChangedReserved4) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved4); }
                    if (Printers[i].ChangedReserved5) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved5); }
                    if (Printers[i].ChangedReserved6) { PA.ToPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved6); }
                    // Byte +1 holds a 5-bit field in the high bits (mask 248) and a 3-bit scope in
                    // the low bits (mask 7, values 0 to 7).
                    if (Printers[i].ChangedReserved7) { PA.ToPIF(offset + i * k + 1, 248, 5, PIFTypes.UnsignedNumeric, Printers[i].Reserved7); }
                    // PrinterScope takes the three low bits of +1, so it must be 0 to 7.
                    if (Printers[i].ChangedPrinterScope) { PA.ToPIF(offset + i * k + 1, 7, 3, PIFTypes.UnsignedNumeric, (Byte)Printers[i].PrinterScope); }
                    // Reserved8 takes mask 224, bits 7 to 5 of +2, so it must be 0 to 7.
                    if (Printers[i].ChangedReserved8) { PA.ToPIF(offset + i * k + 2, 224, 3, PIFTypes.UnsignedNumeric, Printers[i].Reserved8); }
                    // The area number is 5 bits (mask 31), so it must be 0 to 31.
                    if (Printers[i].ChangedAreaAssigned) { PA.ToPIF(offset + i * k + 2, 31, 5, PIFTypes.UnsignedNumeric, Printers[i].AreaAssigned); }
                    // The first eight event flags are written at +3 with 16-bit masks 32768 to
                    // 256. The next eight are written at +4 with byte masks 128 to 1, in the same
                    // pairing the shortcuts use.
                    if (Printers[i].ChangedFireEvents) { PA.ToPIF(offset + i * k + 3, 32768, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].FireEvents); }
                    // BurglarEvents uses mask 16384, the second of the first eight event flags
                    // written at +3.
                    if (Printers[i].ChangedBurglarEvents) { PA.ToPIF(offset + i * k + 3, 16384, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].BurglarEvents); }
                    if (Printers[i].ChangedAccessEvents) { PA.ToPIF(offset + i * k + 3, 8192, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].AccessEvents); }
                    if (Printers[i].ChangedUserEvents) { PA.ToPIF(offset + i * k + 3, 4096, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].UserEvents); }
                    if (Printers[i].ChangedTestEvents) { PA.ToPIF(offset + i * k + 3, 2048, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].TestEvents); }
                    if (Printers[i].ChangedDiagnosticEvents) { PA.ToPIF(offset + i * k + 3, 1024, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].DiagnosticEvents); }
                    if (Printers[i].ChangedAutoFunctionEvents) { PA.ToPIF(offset + i * k + 3, 512, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].AutoFunctionEvents); }
                    if (Printers[i].ChangedRPSEvents) { PA.ToPIF(offset + i * k + 3, 256, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].RPSEvents); }
                    // PointEvents starts the second group at byte +4, mask 128.
                    if (Printers[i].ChangedPointEvents) { PA.ToPIF(offset + i * k + 4, 128, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].PointEvents); }
                    if (Printers[i].ChangedUserChangeEvents) { PA.ToPIF(offset + i * k + 4, 64, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].UserChangeEvents); }
                    if (Printers[i].ChangedAltCommEvents) { PA.ToPIF(offset + i * k + 4, 32, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].AltCommEvents); }
                    if (Printers[i].ChangedPremiseRFEvents) { PA.ToPIF(offset + i * k + 4, 16, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].PremiseRFEvents); }
                    if (Printers[i].ChangedOutputEvents) { PA.ToPIF(offset + i * k + 4, 8, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].OutputEvents); }
                    // Reserved9 to Reserved11 take the three lowest bits of +4 and are written on
                    // their own flags.
                    if (Printers[i].ChangedReserved9) { PA.ToPIF(offset + i * k + 4, 4, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved9); }
                    if (Printers[i].ChangedReserved10) { PA.ToPIF(offset + i * k + 4, 2, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved10); }
                    if (Printers[i].ChangedReserved11) { PA.ToPIF(offset + i * k + 4, 1, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Reserved11); }
                    // Bytes +5 to +8 hold 32 area-in-scope bits, area 1 at mask 128 of byte +5
                    // through area 32 at mask 1 of byte +8.
                    if (Printers[i].ChangedArea1InScope) { PA.ToPIF(offset + i * k + 5, 128, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area1InScope); }
                    // Area n lands in byte +5 plus (n - 1) / 8, with mask 128 shifted right by (n
                    // - 1) % 8. For Area12, 11 / 8 = 1 gives +6, and 11 % 8 = 3 gives mask 16.
                    if (Printers[i].ChangedArea2InScope) { PA.ToPIF(offset + i * k + 5, 64, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area2InScope); }
                    if (Printers[i].ChangedArea3InScope) { PA.ToPIF(offset + i * k + 5, 32, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area3InScope); }
                    if (Printers[i].ChangedArea4InScope) { PA.ToPIF(offset + i * k + 5, 16, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area4InScope); }
                    if (Printers[i].ChangedArea5InScope) { PA.ToPIF(offset + i * k + 5, 8, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area5InScope); }
                    if (Printers[i].ChangedArea6InScope) { PA.ToPIF(offset + i * k + 5, 4, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area6InScope); }
                    if (Printers[i].ChangedArea7InScope) { PA.ToPIF(offset + i * k + 5, 2, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area7InScope); }
                    if (Printers[i].ChangedArea8InScope) { PA.ToPIF(offset + i * k + 5, 1, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area8InScope); }
                    // Area9 starts byte +6 at mask 128. For printer 0 that is byte 30303.
                    if (Printers[i].ChangedArea9InScope) { PA.ToPIF(offset + i * k + 6, 128, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area9InScope); }
                    if (Printers[i].ChangedArea10InScope) { PA.ToPIF(offset + i * k + 6, 64, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area10InScope); }
                    if (Printers[i].ChangedArea11InScope) { PA.ToPIF(offset + i * k + 6, 32, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area11InScope); }
                    if (Printers[i].ChangedArea12InScope) { PA.ToPIF(offset + i * k + 6, 16, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area12InScope); }
                    if (Printers[i].ChangedArea13InScope) { PA.ToPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area13InScope); }
                    if (Printers[i].ChangedArea14InScope) { PA.ToPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area14InScope); }
                    if (Printers[i].ChangedArea15InScope) { PA.ToPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area15InScope); }
                    if (Printers[i].ChangedArea16InScope) { PA.ToPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area16InScope); }
                    // Area17 starts byte +7 at mask 128.
                    if (Printers[i].ChangedArea17InScope) { PA.ToPIF(offset + i * k + 7, 128, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area17InScope); }
                    if (Printers[i].ChangedArea18InScope) { PA.ToPIF(offset + i * k + 7, 64, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area18InScope); }
                    if (Printers[i].ChangedArea19InScope) { PA.ToPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area19InScope); }
                    if (Printers[i].ChangedArea20InScope) { PA.ToPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area20InScope); }
                    if (Printers[i].ChangedArea21InScope) { PA.ToPIF(offset + i * k + 7, 8, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area21InScope); }
                    if (Printers[i].ChangedArea22InScope) { PA.ToPIF(offset + i * k + 7, 4, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area22InScope); }
                    if (Printers[i].ChangedArea23InScope) { PA.ToPIF(offset + i * k + 7, 2, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area23InScope); }
                    if (Printers[i].ChangedArea24InScope) { PA.ToPIF(offset + i * k + 7, 1, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area24InScope); }
                    // Area25 starts byte +8, the last byte of the printer record. For printer 0
                    // that is 30305.
                    if (Printers[i].ChangedArea25InScope) { PA.ToPIF(offset + i * k + 8, 128, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area25InScope); }
                    if (Printers[i].ChangedArea26InScope) { PA.ToPIF(offset + i * k + 8, 64, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area26InScope); }
                    if (Printers[i].ChangedArea27InScope) { PA.ToPIF(offset + i * k + 8, 32, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area27InScope); }
                    if (Printers[i].ChangedArea28InScope) { PA.ToPIF(offset + i * k + 8, 16, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area28InScope); }
                    if (Printers[i].ChangedArea29InScope) { PA.ToPIF(offset + i * k + 8, 8, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area29InScope); }
                    if (Printers[i].ChangedArea30InScope) { PA.ToPIF(offset + i * k + 8, 4, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area30InScope); }
                    if (Printers[i].ChangedArea31InScope) { PA.ToPIF(offset + i * k + 8, 2, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area31InScope); }
                    // Area32 at mask 1 of +8 is the final bit of the record.
                    if (Printers[i].ChangedArea32InScope) { PA.ToPIF(offset + i * k + 8, 1, 1, PIFTypes.TrueFalse, (Boolean)Printers[i].Area32InScope); }
                }
                // The aux parameter block starts at 30324 and runs to 30467, the byte before the
                // user names. Its fields sit at scattered offsets, and bytes not listed here are
                // not written.
                offset = 30324;
                // SuperviseSDI80 is the 2 bit of byte 30324. The other bits of that byte are not
                // written.
                if (AuxParameters.ChangedSuperviseSDI80) { PA.ToPIF(offset, 2, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.SuperviseSDI80); }
                // AutomationDevice takes the three low bits of 30325, so it must be 0 to 7.
                if (AuxParameters.ChangedAutomationDevice) { PA.ToPIF(offset + 1, 7, 3, PIFTypes.UnsignedNumeric, (Byte)AuxParameters.AutomationDevice); }
                // DefaultStatusPollRateForHomeAutomation is a whole byte at 30326.
                if (AuxParameters.ChangedDefaultStatusPollRateForHomeAutomation) { PA.ToPIF(offset + 2, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.DefaultStatusPollRateForHomeAutomation); }
                // RPSOverNetwork is the top bit of 30327.
                if (AuxParameters.ChangedRPSOverNetwork) { PA.ToPIF(offset + 3, 128, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RPSOverNetwork); }
                // RPSAddressVerification is the top bit of 30328. Positions +5 to +17 (30329 to
                // 30341) are not written.
                if (AuxParameters.ChangedRPSAddressVerification) { PA.ToPIF(offset + 4, 128, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RPSAddressVerification); }
                // EarlyAmbushTime is a whole byte at +18, which is 30342.
                if (AuxParameters.ChangedEarlyAmbushTime) { PA.ToPIF(offset + 18, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.EarlyAmbushTime); }
                // EnableEnhancedCommunications is the top bit of 30343. SecondAmbushCode shares
                // that byte at mask 2.
                if (AuxParameters.ChangedEnableEnhancedCommunications) { PA.ToPIF(offset + 19, 128, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.EnableEnhancedCommunications); }
                if (AuxParameters.ChangedSecondAmbushCode) { PA.ToPIF(offset + 19, 2, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.SecondAmbushCode); }
                // LowBatteryResound takes mask 3 of +20 (30344), values 0 to 3. Positions +21 to
                // +24 are not written.
                if (AuxParameters.ChangedLowBatteryResound) { PA.ToPIF(offset + 20, 3, 2, PIFTypes.UnsignedNumeric, (Byte)AuxParameters.LowBatteryResound); }
                // CallForServiceText is 168 bits, which is 21 bytes at +25 to +45.
                if (AuxParameters.ChangedCallForServiceText) { PA.ToPIF(offset + 25, 255, 168, PIFTypes.AlphaWithNull, AuxParameters.CallForServiceText); }
                // The four path heartbeat rates and four ACK wait times are 16-bit values at
                // consecutive even offsets, +50 to +65. Each must be 0 to 65535.
                if (AuxParameters.ChangedPollRateHeartbeatForPath1) { PA.ToPIF(offset + 50, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.PollRateHeartbeatForPath1); }
                // Path1 uses 30374 and 30375, so Path2 at +52 starts at 30376.
                if (AuxParameters.ChangedPollRateHeartbeatForPath2) { PA.ToPIF(offset + 52, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.PollRateHeartbeatForPath2); }
                if (AuxParameters.ChangedPollRateHeartbeatForPath3) { PA.ToPIF(offset + 54, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.PollRateHeartbeatForPath3); }
                if (AuxParameters.ChangedPollRateHeartbeatForPath4) { PA.ToPIF(offset + 56, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.PollRateHeartbeatForPath4); }
                // The ACK wait times start at +58 (30382), right after the Path4 heartbeat at +56
                // and +57.
                if (AuxParameters.ChangedACKWaitTimeForPath1) { PA.ToPIF(offset + 58, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.ACKWaitTimeForPath1); }
                if (AuxParameters.ChangedACKWaitTimeForPath2) { PA.ToPIF(offset + 60, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.ACKWaitTimeForPath2); }
                if (AuxParameters.ChangedACKWaitTimeForPath3) { PA.ToPIF(offset + 62, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.ACKWaitTimeForPath3); }
                if (AuxParameters.ChangedACKWaitTimeForPath4) { PA.ToPIF(offset + 64, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.ACKWaitTimeForPath4); }
                // The four retry counts are whole bytes at +66 to +69. Positions +70 to +89 are
                // not written.
                if (AuxParameters.ChangedRetryCountHeartbeatForPath1) { PA.ToPIF(offset + 66, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.RetryCountHeartbeatForPath1); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath2) { PA.ToPIF(offset + 67, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.RetryCountHeartbeatForPath2); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath3) { PA.ToPIF(offset + 68, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.RetryCountHeartbeatForPath3); }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath4) { PA.ToPIF(offset + 69, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.RetryCountHeartbeatForPath4); }
                // RPSPathPortNumber takes bytes +90 and +91, so CrossZoneTimer at +92 is the next
                // byte.
                if (AuxParameters.ChangedRPSPathPortNumber) { PA.ToPIF(offset + 90, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.RPSPathPortNumber); }
                // CrossZoneTimer is a whole byte at 30416. Positions +93 to +116 are not written.
                if (AuxParameters.ChangedCrossZoneTimer) { PA.ToPIF(offset + 92, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.CrossZoneTimer); }
                // Byte +117 (30441) is a full run of eight flags, CrystalTimeAdjust at mask 128
                // down to RG4SameNetwork at mask 1.
                if (AuxParameters.ChangedCrystalTimeAdjust) { PA.ToPIF(offset + 117, 128, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.CrystalTimeAdjust); }
                if (AuxParameters.ChangedPartOnOutput) { PA.ToPIF(offset + 117, 64, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.PartOnOutput); }
                if (AuxParameters.ChangedEarlyAreaArmedOutput) { PA.ToPIF(offset + 117, 32, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.EarlyAreaArmedOutput); }
                if (AuxParameters.ChangedFireSummaryOutputSustain) { PA.ToPIF(offset + 117, 16, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.FireSummaryOutputSustain); }
                // RG1SameNetwork to RG4SameNetwork take masks 8 to 1 of 30441, one bit per route
                // group.
                if (AuxParameters.ChangedRG1SameNetwork) { PA.ToPIF(offset + 117, 8, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RG1SameNetwork); }
                if (AuxParameters.ChangedRG2SameNetwork) { PA.ToPIF(offset + 117, 4, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RG2SameNetwork); }
                if (AuxParameters.ChangedRG3SameNetwork) { PA.ToPIF(offset + 117, 2, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RG3SameNetwork); }
                if (AuxParameters.ChangedRG4SameNetwork) { PA.ToPIF(offset + 117, 1, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RG4SameNetwork); }
                // In byte +118 (30442) the flags start at mask 64. Mask 128 is not written, and
                // FireSupervisionRestoralType takes mask 3.
                if (AuxParameters.ChangedEnableAntireplayPath1) { PA.ToPIF(offset + 118, 64, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.EnableAntireplayPath1); }
                if (AuxParameters.ChangedEnableAntireplayPath2) { PA.ToPIF(offset + 118, 32, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.EnableAntireplayPath2); }
                if (AuxParameters.ChangedEnableAntireplayPath3) { PA.ToPIF(offset + 118, 16, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.EnableAntireplayPath3); }
                if (AuxParameters.ChangedEnableAntireplayPath4) { PA.ToPIF(offset + 118, 8, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.EnableAntireplayPath4); }
                if (AuxParameters.ChangedRemoteWarning) { PA.ToPIF(offset + 118, 4, 1, PIFTypes.TrueFalse, (Boolean)AuxParameters.RemoteWarning); }
                // FireSupervisionRestoralType takes mask 3 of +118, values 0 to 3.
                if (AuxParameters.ChangedFireSupervisionRestoralType) { PA.ToPIF(offset + 118, 3, 2, PIFTypes.UnsignedNumeric, (Byte)AuxParameters.FireSupervisionRestoralType); }
                // FireTroubleResound takes mask 3 of +120 (30444). Position +119 is not written.
                if (AuxParameters.ChangedFireTroubleResound) { PA.ToPIF(offset + 120, 3, 2, PIFTypes.UnsignedNumeric, AuxParameters.FireTroubleResound); }
                // The four path port numbers take two bytes each, at +130 to +137.
                if (AuxParameters.ChangedPath1PortNumber) { PA.ToPIF(offset + 130, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.Path1PortNumber); }
                // Path1 uses 30454 and 30455, so Path2 at +132 starts at 30456.
                if (AuxParameters.ChangedPath2PortNumber) { PA.ToPIF(offset + 132, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.Path2PortNumber); }
                if (AuxParameters.ChangedPath3PortNumber) { PA.ToPIF(offset + 134, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.Path3PortNumber); }
                // Path4 at +136 and +137 ends the port run just before the SIA byte at +138.
                if (AuxParameters.ChangedPath4PortNumber) { PA.ToPIF(offset + 136, 65535, 16, PIFTypes.UnsignedNumericMultiByte, AuxParameters.Path4PortNumber); }
                // Byte +138 puts PasscodeLengthSIA in the low nibble and SwingerBypassCountSIA in
                // the high nibble, so each must be 0 to 15.
                if (AuxParameters.ChangedPasscodeLengthSIA) { PA.ToPIF(offset + 138, 15, 4, PIFTypes.UnsignedNumeric, AuxParameters.PasscodeLengthSIA); }
                // PasscodeLengthSIA 6 with SwingerBypassCountSIA 3 gives byte +138 the value 0x36,
                // or 54. The masks do not overlap, so the low-nibble field can be written before
                // the high one.
                if (AuxParameters.ChangedSwingerBypassCountSIA) { PA.ToPIF(offset + 138, 240, 4, PIFTypes.UnsignedNumeric, AuxParameters.SwingerBypassCountSIA); }
                // AlarmEventAbortWindowSIA is a whole byte at +139, which is 30463.
                if (AuxParameters.ChangedAlarmEventAbortWindowSIA) { PA.ToPIF(offset + 139, 255, 8, PIFTypes.UnsignedNumeric, AuxParameters.AlarmEventAbortWindowSIA); }
                // Byte +140 holds four 2-bit address formats, route 1 in the top bits. The RPS
                // format takes the low two bits of byte +141. Each value must be 0 to 3.
                if (AuxParameters.ChangedNetworkAddressFormatRoute1) { PA.ToPIF(offset + 140, 192, 2, PIFTypes.UnsignedNumeric, AuxParameters.NetworkAddressFormatRoute1); }
                // Route formats 1, 0, 2 and 3 give byte +140 the value binary 01 00 10 11, which
                // is 0x4B or 75.
                if (AuxParameters.ChangedNetworkAddressFormatRoute2) { PA.ToPIF(offset + 140, 48, 2, PIFTypes.UnsignedNumeric, AuxParameters.NetworkAddressFormatRoute2); }
                if (AuxParameters.ChangedNetworkAddressFormatRoute3) { PA.ToPIF(offset + 140, 12, 2, PIFTypes.UnsignedNumeric, AuxParameters.NetworkAddressFormatRoute3); }
                if (AuxParameters.ChangedNetworkAddressFormatRoute4) { PA.ToPIF(offset + 140, 3, 2, PIFTypes.UnsignedNumeric, AuxParameters.NetworkAddressFormatRoute4); }
                // NetworkAddressFormatRPS sits at 30465. Bytes 30466 and 30467 before the user
                // names are not written.
                if (AuxParameters.ChangedNetworkAddressFormatRPS) { PA.ToPIF(offset + 141, 3, 2, PIFTypes.UnsignedNumeric, AuxParameters.NetworkAddressFormatRPS); }
                // Each user name is 12 bytes (96 bits) starting at 30468. Tokens start at 42468,
                // and 12000 / 12 = 1000, matching the 1000 user class records.
                offset = 30468;
                // 12-byte stride, one 96-bit name per user.
                k = 12;
                // User name 999, the last that fits, covers 30468 + 11988 = 42456 to 42467.
                for (i = 0; i < UserNames.Count(); i++)
                {
                    // Names use the Alpha encoding, the same as the area texts, not AlphaWithNull.
                    if (UserNames[i].ChangedUserText) { PA.ToPIF(offset + i * k, 255, 96, PIFTypes.Alpha, UserNames[i].UserText); }
                }
                // Each token is 5 bytes (40 bits of hex) starting at 42468. Legacy keypads start
                // at 47468, and 5000 / 5 = 1000 tokens.
                offset = 42468;
                // 5-byte stride, one 40-bit token per user.
                k = 5;
                // Token 999, the last that fits, covers 42468 + 4995 = 47463 to 47467.
                for (i = 0; i < TokenTable.Count(); i++)
                {
                    // UserToken is written with the HexString encoding that the data lock code
                    // also uses.
                    if (TokenTable[i].ChangedUserToken) { PA.ToPIF(offset + i * k, 255, 40, PIFTypes.HexString, TokenTable[i].UserToken); }
                }
                // Each legacy keypad record is 10 bytes starting at 47468. Network addresses start
                // at 47628, and 160 / 10 = 16, so at most 16 keypads fit.
                offset = 47468;
                // 10-byte stride for legacy keypad records.
                k = 10;
                // Keypad 15, the last that fits, covers 47468 + 150 = 47618 to 47627.
                for (i = 0; i < LegacyKeypad.Count(); i++)
                {
                    // The eight flags here are written at offset +0 with 16-bit masks 32768 to
                    // 256, the same pairing used for shortcuts and printers.
                    if (LegacyKeypad[i].ChangedSupervised) { PA.ToPIF(offset + i * k, 32768, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Supervised); }
                    // ATMEnabledEnhancedKeypad uses mask 16384, the second of the eight flags
                    // written at +0.
                    if (LegacyKeypad[i].ChangedATMEnabledEnhancedKeypad) { PA.ToPIF(offset + i * k, 16384, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].ATMEnabledEnhancedKeypad); }
                    if (LegacyKeypad[i].ChangedFireKeypadUsedToBeIdleTextScrollLock) { PA.ToPIF(offset + i * k, 8192, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].FireKeypadUsedToBeIdleTextScrollLock); }
                    if (LegacyKeypad[i].ChangedAbortAnnunciation) { PA.ToPIF(offset + i * k, 4096, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].AbortAnnunciation); }
                    if (LegacyKeypad[i].ChangedCancelAnnunciation) { PA.ToPIF(offset + i * k, 2048, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].CancelAnnunciation); }
                    if (LegacyKeypad[i].ChangedEntryTone) { PA.ToPIF(offset + i * k, 1024, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].EntryTone); }
                    if (LegacyKeypad[i].ChangedExitTone) { PA.ToPIF(offset + i * k, 512, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].ExitTone); }
                    if (LegacyKeypad[i].ChangedTroubleTone) { PA.ToPIF(offset + i * k, 256, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].TroubleTone); }
                    // Byte +1 uses masks 128, 32 and 16. Mask 64 and the low nibble are not
                    // written.
                    if (LegacyKeypad[i].ChangedPasscodeFollowsScope) { PA.ToPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].PasscodeFollowsScope); }
                    if (LegacyKeypad[i].ChangedCloseDoorNumDisplaySound) { PA.ToPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].CloseDoorNumDisplaySound); }
                    // PleaseArmNowSoundAkaArmAreaWarningTone is the 16 bit of +1, right under
                    // CloseDoorNumDisplaySound.
                    if (LegacyKeypad[i].ChangedPleaseArmNowSoundAkaArmAreaWarningTone) { PA.ToPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].PleaseArmNowSoundAkaArmAreaWarningTone); }
                    // KeypadScope is 3 bits (0 to 7) in the low bits of byte +2.
                    if (LegacyKeypad[i].ChangedKeypadScope) { PA.ToPIF(offset + i * k + 2, 7, 3, PIFTypes.UnsignedNumeric, (Byte)LegacyKeypad[i].KeypadScope); }
                    // Byte +3 holds a 3-bit enter function (mask 224) and a 5-bit area number
                    // (mask 31, values 0 to 31).
                    if (LegacyKeypad[i].ChangedPasscodeEnterFunction) { PA.ToPIF(offset + i * k + 3, 224, 3, PIFTypes.UnsignedNumeric, (Byte)LegacyKeypad[i].PasscodeEnterFunction); }
                    if (LegacyKeypad[i].ChangedAreaAssignedNumber) { PA.ToPIF(offset + i * k + 3, 31, 5, PIFTypes.UnsignedNumeric, LegacyKeypad[i].AreaAssignedNumber); }
                    // DoorAssignedNumber takes the low nibble of +4, values 0 to 15. The high
                    // nibble is not written.
                    if (LegacyKeypad[i].ChangedDoorAssignedNumber) { PA.ToPIF(offset + i * k + 4, 15, 4, PIFTypes.UnsignedNumeric, LegacyKeypad[i].DoorAssignedNumber); }
                    // EnterKeyOutput is a whole byte at +5.
                    if (LegacyKeypad[i].ChangedEnterKeyOutput) { PA.ToPIF(offset + i * k + 5, 255, 8, PIFTypes.UnsignedNumeric, LegacyKeypad[i].EnterKeyOutput); }
                    // Bytes +6 to +9 hold 32 area-in-scope bits, laid out the same way as in the
                    // printer records.
                    if (LegacyKeypad[i].ChangedArea1InScope) { PA.ToPIF(offset + i * k + 6, 128, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area1InScope); }
                    // As with printers, Area n lands in byte +6 plus (n - 1) / 8. For Area20, 19 /
                    // 8 = 2 gives +8, and 19 % 8 = 3 gives mask 16.
                    if (LegacyKeypad[i].ChangedArea2InScope) { PA.ToPIF(offset + i * k + 6, 64, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area2InScope); }
                    if (LegacyKeypad[i].ChangedArea3InScope) { PA.ToPIF(offset + i * k + 6, 32, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area3InScope); }
                    if (LegacyKeypad[i].ChangedArea4InScope) { PA.ToPIF(offset + i * k + 6, 16, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area4InScope); }
                    if (LegacyKeypad[i].ChangedArea5InScope) { PA.ToPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area5InScope); }
                    if (LegacyKeypad[i].ChangedArea6InScope) { PA.ToPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area6InScope); }
                    if (LegacyKeypad[i].ChangedArea7InScope) { PA.ToPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area7InScope); }
                    if (LegacyKeypad[i].ChangedArea8InScope) { PA.ToPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area8InScope); }
                    // Area9 starts byte +7 at mask 128. For keypad 0 that is 47475.
                    if (LegacyKeypad[i].ChangedArea9InScope) { PA.ToPIF(offset + i * k + 7, 128, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area9InScope); }
                    if (LegacyKeypad[i].ChangedArea10InScope) { PA.ToPIF(offset + i * k + 7, 64, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area10InScope); }
                    if (LegacyKeypad[i].ChangedArea11InScope) { PA.ToPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area11InScope); }
                    if (LegacyKeypad[i].ChangedArea12InScope) { PA.ToPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area12InScope); }
                    if (LegacyKeypad[i].ChangedArea13InScope) { PA.ToPIF(offset + i * k + 7, 8, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area13InScope); }
                    if (LegacyKeypad[i].ChangedArea14InScope) { PA.ToPIF(offset + i * k + 7, 4, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area14InScope); }
                    if (LegacyKeypad[i].ChangedArea15InScope) { PA.ToPIF(offset + i * k + 7, 2, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area15InScope); }
                    if (LegacyKeypad[i].ChangedArea16InScope) { PA.ToPIF(offset + i * k + 7, 1, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area16InScope); }
                    // Area17 starts byte +8 at mask 128.
                    if (LegacyKeypad[i].ChangedArea17InScope) { PA.ToPIF(offset + i * k + 8, 128, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area17InScope); }
                    if (LegacyKeypad[i].ChangedArea18InScope) { PA.ToPIF(offset + i * k + 8, 64, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area18InScope); }
                    if (LegacyKeypad[i].ChangedArea19InScope) { PA.ToPIF(offset + i * k + 8, 32, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area19InScope); }
                    if (LegacyKeypad[i].ChangedArea20InScope) { PA.ToPIF(offset + i * k + 8, 16, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area20InScope); }
                    if (LegacyKeypad[i].ChangedArea21InScope) { PA.ToPIF(offset + i * k + 8, 8, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area21InScope); }
                    if (LegacyKeypad[i].ChangedArea22InScope) { PA.ToPIF(offset + i * k + 8, 4, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area22InScope); }
                    if (LegacyKeypad[i].ChangedArea23InScope) { PA.ToPIF(offset + i * k + 8, 2, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area23InScope); }
                    if (LegacyKeypad[i].ChangedArea24InScope) { PA.ToPIF(offset + i * k + 8, 1, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area24InScope); }
                    // Area25 starts byte +9, the last byte of the keypad record.
                    if (LegacyKeypad[i].ChangedArea25InScope) { PA.ToPIF(offset + i * k + 9, 128, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area25InScope); }
                    if (LegacyKeypad[i].ChangedArea26InScope) { PA.ToPIF(offset + i * k + 9, 64, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area26InScope); }
                    if (LegacyKeypad[i].ChangedArea27InScope) { PA.ToPIF(offset + i * k + 9, 32, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area27InScope); }
                    if (LegacyKeypad[i].ChangedArea28InScope) { PA.ToPIF(offset + i * k + 9, 16, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area28InScope); }
                    if (LegacyKeypad[i].ChangedArea29InScope) { PA.ToPIF(offset + i * k + 9, 8, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area29InScope); }
                    if (LegacyKeypad[i].ChangedArea30InScope) { PA.ToPIF(offset + i * k + 9, 4, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area30InScope); }
                    if (LegacyKeypad[i].ChangedArea31InScope) { PA.ToPIF(offset + i * k + 9, 2, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area31InScope); }
                    if (LegacyKeypad[i].ChangedArea32InScope) { PA.ToPIF(offset + i * k + 9, 1, 1, PIFTypes.TrueFalse, (Boolean)LegacyKeypad[i].Area32InScope); }
                }
                // Five network address strings of 2048 bits (256 bytes) each are laid back to
                // back, 256 bytes apart. 47628 + 5 * 256 = 48908, where the Ethernet modules
                // start. The mask argument is 0 for these whole-field strings.
                offset = 47628;
                // Path1's address covers 47628 to 47883.
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath1) { PA.ToPIF(offset, 0, 2048, PIFTypes.AlphaWithNull, NetworkAddress.NetworkAddressDestinationForPath1); }
                // Path2's address starts at 47628 + 256 = 47884.
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath2) { PA.ToPIF(offset + 256, 0, 2048, PIFTypes.AlphaWithNull, NetworkAddress.NetworkAddressDestinationForPath2); }
                // Path3's address starts at 48140.
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath3) { PA.ToPIF(offset + 512, 0, 2048, PIFTypes.AlphaWithNull, NetworkAddress.NetworkAddressDestinationForPath3); }
                // Path4's address starts at 48396.
                if (NetworkAddress.ChangedNetworkAddressDestinationForPath4) { PA.ToPIF(offset + 768, 0, 2048, PIFTypes.AlphaWithNull, NetworkAddress.NetworkAddressDestinationForPath4); }
                // The RPS address at +1024 covers 48652 to 48907, the byte before the Ethernet
                // modules.
                if (NetworkAddress.ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback) { PA.ToPIF(offset + 1024, 0, 2048, PIFTypes.AlphaWithNull, NetworkAddress.NetworkAddressDestinationForRPSPerCommand43AndCallback); }
                // Each Ethernet communicator module record is 512 bytes starting at 48908. The
                // octo inputs start at 50444, and 1536 / 512 = 3, so at most 3 modules fit.
                offset = 48908;
                // 512-byte stride for Ethernet communicator module records.
                k = 512;
                // Module 2, the last that fits, covers 48908 + 1024 = 49932 to 50443.
                for (i = 0; i < EthernetCommunicatorModule.Count(); i++)
                {
                    // Byte 0 uses masks 64, 32, 8 and 1. Masks 128, 16, 4 and 2 are not written.
                    if (EthernetCommunicatorModule[i].ChangedCommunicatorModuleTamperEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].CommunicatorModuleTamperEnable); }
                    if (EthernetCommunicatorModule[i].ChangedDHCPEnable) { PA.ToPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].DHCPEnable); }
                    if (EthernetCommunicatorModule[i].ChangedIPv6Mode) { PA.ToPIF(offset + i * k, 8, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].IPv6Mode); }
                    if (EthernetCommunicatorModule[i].ChangedNetworkConfigurationPortProgrammingEnableB420Only) { PA.ToPIF(offset + i * k, 1, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].NetworkConfigurationPortProgrammingEnableB420Only); }
                    // Byte +1 uses masks 128, 64, 16 and 4. The remaining four bits are not
                    // written.
                    if (EthernetCommunicatorModule[i].ChangedUPnPEnable) { PA.ToPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].UPnPEnable); }
                    if (EthernetCommunicatorModule[i].ChangedEnableEncryption) { PA.ToPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].EnableEncryption); }
                    if (EthernetCommunicatorModule[i].ChangedWebAccessEnableB420Only) { PA.ToPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].WebAccessEnableB420Only); }
                    if (EthernetCommunicatorModule[i].ChangedFirmwareUpgradeEnableB420Only) { PA.ToPIF(offset + i * k + 1, 4, 1, PIFTypes.TrueFalse, (Boolean)EthernetCommunicatorModule[i].FirmwareUpgradeEnableB420Only); }
                    // The four IPv4 values are 32-bit numbers at +2, +6, +10 and +14, four bytes
                    // each.
                    if (EthernetCommunicatorModule[i].ChangedIPv4Address) { PA.ToPIF(offset + i * k + 2, 0, 32, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].IPv4Address); }
                    // For module 0, IPv4Address takes 48910 to 48913, so the subnet mask starts at
                    // 48914.
                    if (EthernetCommunicatorModule[i].ChangedIPv4SubnetMask) { PA.ToPIF(offset + i * k + 6, 0, 32, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].IPv4SubnetMask); }
                    // For module 0 the default gateway covers 48918 to 48921.
                    if (EthernetCommunicatorModule[i].ChangedIPv4DefaultGateway) { PA.ToPIF(offset + i * k + 10, 0, 32, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].IPv4DefaultGateway); }
                    // For module 0 the DNS server address covers 48922 to 48925, ending just
                    // before the IPv6 address at +18.
                    if (EthernetCommunicatorModule[i].ChangedIPv4DNSServerIPAddress) { PA.ToPIF(offset + i * k + 14, 0, 32, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].IPv4DNSServerIPAddress); }
                    // The IPv6 address and gateway and the DNS server are 128-bit hex fields of 16
                    // bytes each, at +18, +35 and +51. The one-byte prefix length at +34 sits
                    // between the first two.
                    if (EthernetCommunicatorModule[i].ChangedReservedIPv6Address) { PA.ToPIF(offset + i * k + 18, 0, 128, PIFTypes.HexString, EthernetCommunicatorModule[i].ReservedIPv6Address); }
                    if (EthernetCommunicatorModule[i].ChangedReservedIPv6SubnetPrefixLength) { PA.ToPIF(offset + i * k + 34, 127, 8, PIFTypes.UnsignedNumeric, EthernetCommunicatorModule[i].ReservedIPv6SubnetPrefixLength); }
                    // The IPv6 default gateway covers +35 to +50, directly after the prefix length
                    // byte.
                    if (EthernetCommunicatorModule[i].ChangedReservedIPv6DefaultGateway) { PA.ToPIF(offset + i * k + 35, 0, 128, PIFTypes.HexString, EthernetCommunicatorModule[i].ReservedIPv6DefaultGateway); }
                    // The IPv6 DNS server covers +51 to +66, and the local port starts at +67.
                    if (EthernetCommunicatorModule[i].ChangedIPv6DNSServerIPAddress) { PA.ToPIF(offset + i * k + 51, 0, 128, PIFTypes.HexString, EthernetCommunicatorModule[i].IPv6DNSServerIPAddress); }
                    // The local and HTTP ports are 16-bit values at +67 and +69. The ARP cache
                    // timeout follows at +71 with mask 1023.
                    if (EthernetCommunicatorModule[i].ChangedLocalPortNumber) { PA.ToPIF(offset + i * k + 67, 65535, 16, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].LocalPortNumber); }
                    // HTTPPortNumberB420Only covers +69 and +70, right after the local port.
                    if (EthernetCommunicatorModule[i].ChangedHTTPPortNumberB420Only) { PA.ToPIF(offset + i * k + 69, 65535, 16, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].HTTPPortNumberB420Only); }
                    if (EthernetCommunicatorModule[i].ChangedArpCacheTimeout) { PA.ToPIF(offset + i * k + 71, 1023, 16, PIFTypes.UnsignedNumericMultiByte, EthernetCommunicatorModule[i].ArpCacheTimeout); }
                    // ArpCacheTimeout is 16 bits at +71 and +72, so AESKeySizeInBits lands at +74.
                    // Position +73 is not written.
                    if (EthernetCommunicatorModule[i].ChangedAESKeySizeInBits) { PA.ToPIF(offset + i * k + 74, 3, 8, PIFTypes.UnsignedNumeric, EthernetCommunicatorModule[i].AESKeySizeInBits); }
                    // The key data is 256 bits (32 bytes) at +75 to +106. The password is 80 bits
                    // (10 bytes) at +139, the hostname is 512 bits (64 bytes) at +165 to +228, and
                    // the description is 160 bits (20 bytes) at +229 to +248.
                    if (EthernetCommunicatorModule[i].ChangedAESKeyData) { PA.ToPIF(offset + i * k + 75, 0, 256, PIFTypes.HexString, EthernetCommunicatorModule[i].AESKeyData); }
                    // The password covers +139 to +148. Positions +107 to +138 between the key
                    // data and the password are not written.
                    if (EthernetCommunicatorModule[i].ChangedWebLoginPasswordB420Only) { PA.ToPIF(offset + i * k + 139, 0, 80, PIFTypes.AlphaWithNull, EthernetCommunicatorModule[i].WebLoginPasswordB420Only); }
                    // The hostname starts at +165. Positions +149 to +164 after the password are
                    // not written.
                    if (EthernetCommunicatorModule[i].ChangedUnitHostname) { PA.ToPIF(offset + i * k + 165, 0, 512, PIFTypes.AlphaWithNull, EthernetCommunicatorModule[i].UnitHostname); }
                    // The description covers +229 to +248, ending right before TCPKeepAliveTime.
                    if (EthernetCommunicatorModule[i].ChangedUnitDescription) { PA.ToPIF(offset + i * k + 229, 0, 160, PIFTypes.AlphaWithNull, EthernetCommunicatorModule[i].UnitDescription); }
                    // TCPKeepAliveTime is a single byte at +249, between the description and the
                    // test address at +250.
                    if (EthernetCommunicatorModule[i].ChangedTCPKeepAliveTime) { PA.ToPIF(offset + i * k + 249, 255, 8, PIFTypes.AlphaWithNull, EthernetCommunicatorModule[i].TCPKeepAliveTime); }
                    // IPv4TestAddress is 2048 bits (256 bytes) from +250, which ends at +505,
                    // inside the 512-byte record.
                    if (EthernetCommunicatorModule[i].ChangedIPv4TestAddress) { PA.ToPIF(offset + i * k + 250, 0, 2048, PIFTypes.AlphaWithNull, EthernetCommunicatorModule[i].IPv4TestAddress); }
                }
                // Each octo input has one byte starting at 50444, and 24 of them fit before the
                // octo outputs at 50468. Only the 64 bit is written.
                offset = 50444;
                // One byte per octo input, so the stride is 1.
                k = 1;
                // Input i is byte 50444 + i. Input 23, the last that fits, is 50467.
                for (i = 0; i < OctoInput.Count(); i++)
                {
                    // Only mask 64 of each input byte is written. The other seven bits keep their
                    // RawPIF values.
                    if (OctoInput[i].ChangedOctoInputEnclosureTamperEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)OctoInput[i].OctoInputEnclosureTamperEnable); }
                }
                // There are 12 one-byte octo output slots before the power supplies at 50480.
                offset = 50468;
                // One byte per octo output.
                k = 1;
                // Output i is byte 50468 + i. Output 11, the last that fits, is 50479.
                for (i = 0; i < OctoOutput.Count(); i++)
                {
                    // As with the inputs, only mask 64 of each output byte is written.
                    if (OctoOutput[i].ChangedOctoOutputEnclosureTamperEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)OctoOutput[i].OctoOutputEnclosureTamperEnable); }
                }
                // There are 8 one-byte power supply slots before the output destinations at 50488.
                // Three flags share each byte.
                offset = 50480;
                // One byte per power supply.
                k = 1;
                // Supply i is byte 50480 + i. Supply 7, the last that fits, is 50487.
                for (i = 0; i < PowerSupply.Count(); i++)
                {
                    // The three flags take masks 128, 64 and 32. The low five bits of each supply
                    // byte are not written.
                    if (PowerSupply[i].ChangedPowerSupplyEnable) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)PowerSupply[i].PowerSupplyEnable); }
                    if (PowerSupply[i].ChangedPowerSupplyEnclosureTamperEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)PowerSupply[i].PowerSupplyEnclosureTamperEnable); }
                    if (PowerSupply[i].ChangedOneOrTwoBatteries) { PA.ToPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse, (Boolean)PowerSupply[i].OneOrTwoBatteries); }
                }
                // There are 128 one-byte output destination slots before the RFID users at 50616.
                // Only the top bit of each is written.
                offset = 50488;
                // One byte per output destination.
                k = 1;
                // Destination i is byte 50488 + i. Destination 127, the last that fits, is 50615.
                for (i = 0; i < OutputDestination.Count(); i++)
                {
                    // Destination is written as a flag into mask 128 only.
                    if (OutputDestination[i].ChangedDestination) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)OutputDestination[i].Destination); }
                }
                // Each RFID user record is 8 bytes starting at 50616. The repeaters start at
                // 58616, and 8000 / 8 = 1000 users. The 32-bit RFID value fills +0 to +3, and the
                // flag is the low bit of +4.
                offset = 50616;
                // 8-byte stride for RFID user records.
                k = 8;
                // User 999, the last that fits, covers 50616 + 7992 = 58608 to 58615.
                for (i = 0; i < UserRfid.Count(); i++)
                {
                    // RfidUser takes +0 to +3 as one multi-byte number.
                    if (UserRfid[i].ChangedRfidUser) { PA.ToPIF(offset + i * k, 0, 32, PIFTypes.UnsignedNumericMultiByte, UserRfid[i].RfidUser); }
                    // Only the low bit of +4 is written. Positions +5 to +7 of each record are not
                    // written.
                    if (UserRfid[i].ChangedRFIDAutoLearnedTrueFalse) { PA.ToPIF(offset + i * k + 4, 1, 1, PIFTypes.TrueFalse, (Boolean)UserRfid[i].RFIDAutoLearnedTrueFalse); }
                }
                // Each RF repeater record is 6 bytes starting at 58616. Modules start at 58664,
                // and 48 / 6 = 8 repeaters. Two flags sit in byte 0, and the 32-bit RFID value
                // fills +1 to +4.
                offset = 58616;
                // 6-byte stride for RF repeater records.
                k = 6;
                // Repeater 7, the last that fits, covers 58616 + 42 = 58658 to 58663.
                for (i = 0; i < RfRepeater.Count(); i++)
                {
                    // RFIDAutoLearnedTrueFalse is mask 128 of byte 0 here, unlike the RFID user
                    // records, which use mask 1 of +4.
                    if (RfRepeater[i].ChangedRFIDAutoLearnedTrueFalse) { PA.ToPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse, (Boolean)RfRepeater[i].RFIDAutoLearnedTrueFalse); }
                    if (RfRepeater[i].ChangedRfRepeaterEnclosureTamperEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)RfRepeater[i].RfRepeaterEnclosureTamperEnable); }
                    // RfidRepeater covers +1 to +4. Position +5 of each record is not written.
                    if (RfRepeater[i].ChangedRfidRepeater) { PA.ToPIF(offset + i * k + 1, 0, 32, PIFTypes.UnsignedNumericMultiByte, RfRepeater[i].RfidRepeater); }
                }
                // Each RF module record is 3 bytes starting at 58664, so 12 / 3 = 4 modules fit
                // before 58676. Byte 0 holds a tamper flag and a 4-bit sensitivity value, 0 to 15.
                offset = 58664;
                // 3-byte stride for RF module records.
                k = 3;
                // Module 3, the last that fits, covers 58664 + 9 = 58673 to 58675.
                for (i = 0; i < RfModule.Count(); i++)
                {
                    // RfEnclosureTamperEnable is mask 64 of byte 0. Masks 128, 32 and 16 are not
                    // written.
                    if (RfModule[i].ChangedRfEnclosureTamperEnable) { PA.ToPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse, (Boolean)RfModule[i].RfEnclosureTamperEnable); }
                    // RfAntiJammingSensitivity fills the low nibble of byte 0, below the tamper
                    // flag.
                    if (RfModule[i].ChangedRfAntiJammingSensitivity) { PA.ToPIF(offset + i * k, 15, 4, PIFTypes.UnsignedNumeric, RfModule[i].RfAntiJammingSensitivity); }
                    // RfSystemSupervisionTime takes the low nibble of +2. Position +1 of each
                    // record is not written.
                    if (RfModule[i].ChangedRfSystemSupervisionTime) { PA.ToPIF(offset + i * k + 2, 15, 4, PIFTypes.UnsignedNumeric, (Byte)RfModule[i].RfSystemSupervisionTime); }
                }
                offset = 58676;
                // Each description record is 72 bytes starting at 59059. The area description is
                // 192 bits (24 bytes) at +0, and the door description is 192 bits at +48.
                offset = 59059;
                // 72-byte stride for description records.
                k = 72;
                // Record i starts at 59059 + 72 * i. Record 2 covers 59203 to 59274.
                for (i = 0; i < DescriptionOnly.Count(); i++)
                {
                    // AreaDescription covers +0 to +23 of each record.
                    if (DescriptionOnly[i].ChangedAreaDescription) { PA.ToPIF(offset + i * k, 0, 192, PIFTypes.AlphaWithNull, DescriptionOnly[i].AreaDescription); }
                    // DoorDescription covers +48 to +71. Positions +24 to +47 between the two
                    // descriptions are not written here.
                    if (DescriptionOnly[i].ChangedDoorDescription) { PA.ToPIF(offset + i * k + 48, 0, 192, PIFTypes.AlphaWithNull, DescriptionOnly[i].DoorDescription); }
                }
            }
            catch (Exception ex) { throw new Exception("GV4Step3 ToPIF Failed: " + ex.Message + ex.StackTrace); }
            // The same RawPIF array passed to PIFAssembler is returned, so the result holds the
            // newly written fields together with every unchanged byte from before.
            return RawPIF;
        }
    }
}
