/*
 * Serializes the edited settings of a GV3Step1Items instance into a flat byte image. It walks
 * fixed sections of that image in ascending byte order and writes only the fields whose Changed
 * flag is set. Each section has a base byte offset. Repeated records also have a record length, so
 * a field lands at base plus index times length plus its position inside the record. Every write
 * goes through one PIFAssembler built over RawPIF, passing a byte position, a bit mask, a width in
 * bits, an encoding type and the value. The method then returns RawPIF.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using RPSDatabase;
using BasePanel.PIF;
using GV3Step1Panel.Items.Overrides;
    
namespace GV3Step1Panel.Items
{
    public partial class GV3Step1Items : BasePanel.BasePIFItems
    {
			
        /// <summary>
        /// Overrides the base ToPIF. The result depends on two things: RawPIF already holding an
        /// image for the assembler to start from, and the Changed flags recording which values the
        /// caller edited. When no flag is set in any section, the only assembler call made is its
        /// constructor, and the method goes straight to returning RawPIF.
        /// </summary>
        public override byte[] ToPIF()
        {
            // The whole body sits in one try block. Any failure ends in the single catch at the
            // bottom, whether it is a bad cast, an out-of-range collection index, or an error
            // raised inside an assembler call.
            try {
                // i, iOffset and iLen are shared by every section below rather than declared per
                // section. Each looped section resets both iOffset and iLen before its loop, while
                // single-record sections set only iOffset. A new looped section must therefore set
                // both, or it silently inherits the previous section's stride.
                int i = 0;
                int iOffset = 0;
                // iLen is the record stride within a looped section. For example, with iLen 78 the
                // record at index 3 starts 3 * 78 = 234 bytes after the section base.
                int iLen = 0;

                // The assembler is constructed once from RawPIF, and the method later returns that
                // same RawPIF member. Every call below has the shape ToPIF(byte position, mask,
                // bit width, type, value). Across this method a one-bit flag pairs with a
                // single-bit mask such as 128, a nibble with 240 or 15, a full byte with 255, and
                // a 16-bit number with 65535.
                PIFAssembler oAssembler = new BasePanel.PIF.PIFAssembler(RawPIF);

                // The data lock code is the first field of the image: 16 bits starting at byte 0,
                // so it covers bytes 0 and 1. That is why the Area section below begins at byte 2.
                iOffset = 0;
                // As everywhere in this method, the write is skipped unless its Changed flag is
                // true. The bytes of an unedited field are then never handed to the assembler.
                if (Datalock.ChangedDataLockCode)
                {
                    // DataLockCode is read through a cast to _DatalockItem. If Datalock holds any
                    // other type, the cast throws InvalidCastException, and the catch at the
                    // bottom turns it into the wrapped exception.
                    oAssembler.ToPIF(iOffset + 0, 65535, 16, PIFTypes.Binary_255, ((_DatalockItem)Datalock).DataLockCode);
                }

                // Area records start right after the two-byte lock code and are 78 bytes each. The
                // Phone section starts at 626, leaving 624 bytes between, which is room for
                // exactly 8 records (8 * 78 = 624). Keeping Area to at most 8 records keeps its
                // writes out of the Phone block.
                iOffset = 2;
                iLen = 78;
                // Count() comes from System.Linq and is evaluated again on every pass of the loop
                // test. The loop index doubles as the record number, so Area[i] is always written
                // starting at iOffset + i * iLen.
                for (i = 0; i < Area.Count(); i++)
                {
                    // Account number bytes 4 and 5 are written together as one 16-bit value at
                    // record byte 0, using mask 65535 to cover both bytes. For Area[1] that is
                    // bytes 2 + 78 = 80 and 81.
                    if (Area[i].ChangedAccountNumberBytes4And5)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 65535, 16, PIFTypes.UINT16, Area[i].AccountNumberBytes4And5);
                    }
                    // ForceBypassArmMax takes the whole of record byte 2 with mask 255, so it can
                    // carry 0 to 255. For Area[0] that is image byte 4.
                    if (Area[i].ChangedForceBypassArmMax)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 255, 8, PIFTypes.UINT8, Area[i].ForceBypassArmMax);
                    }
                    // Record byte 3 holds one-bit flags, and AreaOn takes the top bit, mask 128
                    // (binary 10000000). For Area[0] this is image byte 2 + 0 + 3 = 5; for Area[7]
                    // it is 2 + 546 + 3 = 551.
                    if (Area[i].ChangedAreaOn)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 128, 1, PIFTypes.Bit, Area[i].AreaOn);
                    }
                    // FailToOpen uses mask 64 and FailToClose uses mask 32 in the same byte 3 as
                    // AreaOn. Each flag names its own bit, so the masks in this byte never
                    // overlap.
                    if (Area[i].ChangedFailToOpen)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 64, 1, PIFTypes.Bit, Area[i].FailToOpen);
                    }
                    if (Area[i].ChangedFailToClose)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 32, 1, PIFTypes.Bit, Area[i].FailToClose);
                    }
                    // AcctOC sits at mask 8 of byte 3, followed by EarlyAmbushEnable at 4,
                    // OCInWindow at 2 and TwoManRule at 1.
                    if (Area[i].ChangedAcctOC)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 8, 1, PIFTypes.Bit, Area[i].AcctOC);
                    }
                    if (Area[i].ChangedEarlyAmbushEnable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 4, 1, PIFTypes.Bit, Area[i].EarlyAmbushEnable);
                    }
                    if (Area[i].ChangedOCInWindow)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 2, 1, PIFTypes.Bit, Area[i].OCInWindow);
                    }
                    // TwoManRule takes the lowest bit, mask 1, and is the last flag this method
                    // writes into record byte 3.
                    if (Area[i].ChangedTwoManRule)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 1, 1, PIFTypes.Bit, Area[i].TwoManRule);
                    }
                    // Record byte 4 is a second flag byte, running from BellTest at mask 128 down
                    // to UseAccountText at mask 2. For Area[2] this is image byte 2 + 156 + 4 =
                    // 162.
                    if (Area[i].ChangedBellTest)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 128, 1, PIFTypes.Bit, Area[i].BellTest);
                    }
                    if (Area[i].ChangedAutoWatchMode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 64, 1, PIFTypes.Bit, Area[i].AutoWatchMode);
                    }
                    if (Area[i].ChangedSharedArea)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 32, 1, PIFTypes.Bit, Area[i].SharedArea);
                    }
                    if (Area[i].ChangedExitTone)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 16, 1, PIFTypes.Bit, Area[i].ExitTone);
                    }
                    if (Area[i].ChangedAssociateArea)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 8, 1, PIFTypes.Bit, Area[i].AssociateArea);
                    }
                    if (Area[i].ChangedMasterArea)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 4, 1, PIFTypes.Bit, Area[i].MasterArea);
                    }
                    if (Area[i].ChangedUseAccountText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 2, 1, PIFTypes.Bit, Area[i].UseAccountText);
                    }
                    // Record byte 5 is a third flag byte, holding DelayRestorals at 128 down
                    // through the SIA warning flags at masks 2 and 1.
                    if (Area[i].ChangedDelayRestorals)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 128, 1, PIFTypes.Bit, Area[i].DelayRestorals);
                    }
                    if (Area[i].ChangedSingleRing)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 64, 1, PIFTypes.Bit, Area[i].SingleRing);
                    }
                    if (Area[i].ChangedAutoClose)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 32, 1, PIFTypes.Bit, Area[i].AutoClose);
                    }
                    if (Area[i].ChangedExitTimeRestartSIA)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 16, 1, PIFTypes.Bit, Area[i].ExitTimeRestartSIA);
                    }
                    if (Area[i].ChangedMasterArmNoExitSIA)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 8, 1, PIFTypes.Bit, Area[i].MasterArmNoExitSIA);
                    }
                    if (Area[i].ChangedExitDelayWarningSIA)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 2, 1, PIFTypes.Bit, Area[i].ExitDelayWarningSIA);
                    }
                    if (Area[i].ChangedEntryDelayWarningSIA)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 1, 1, PIFTypes.Bit, Area[i].EntryDelayWarningSIA);
                    }
                    // FirePattern and BurgPattern share record byte 6 as two-bit fields. Mask 192
                    // covers the top two bits (11000000) and mask 48 the next two (00110000), so
                    // each field holds 0 to 3. Both values are cast to byte before the call.
                    if (Area[i].ChangedFirePattern)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 192, 2, PIFTypes.UINT8, (byte)Area[i].FirePattern);
                    }
                    if (Area[i].ChangedBurgPattern)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 48, 2, PIFTypes.UINT8, (byte)Area[i].BurgPattern);
                    }
                    // Record bytes 7 through 11 are five single-byte timing values in a row.
                    // Area[1].FireTime lands at 2 + 78 + 7 = 87, and Area[1].ExitDelay at 2 + 78 +
                    // 10 = 90.
                    if (Area[i].ChangedFireTime)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 255, 8, PIFTypes.UINT8, Area[i].FireTime);
                    }
                    if (Area[i].ChangedBurglarTime)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 255, 8, PIFTypes.UINT8, Area[i].BurglarTime);
                    }
                    if (Area[i].ChangedVerifyTime)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 255, 8, PIFTypes.UINT8, Area[i].VerifyTime);
                    }
                    if (Area[i].ChangedExitDelay)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 255, 8, PIFTypes.UINT8, Area[i].ExitDelay);
                    }
                    // LatestCloseTime is cast to byte. Under C#'s default unchecked conversion, a
                    // wider integer keeps only its low 8 bits, so 300 would become 44.
                    if (Area[i].ChangedLatestCloseTime)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 255, 8, PIFTypes.UINT8, (byte)Area[i].LatestCloseTime);
                    }
                    // Four text fields follow, each 96 bits (12 bytes), at record bytes 12, 24, 36
                    // and 48. The last one ends at byte 59, and the output bytes start at 60. For
                    // Area[0], AccountIsOnText covers image bytes 14 to 25.
                    if (Area[i].ChangedAccountIsOnText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 255, 96, PIFTypes.ASCII, Area[i].AccountIsOnText);
                    }
                    // AreaNumIsOnText starts exactly 12 bytes after AccountIsOnText, matching the
                    // 96-bit width passed for each text.
                    if (Area[i].ChangedAreaNumIsOnText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 24, 255, 96, PIFTypes.ASCII, Area[i].AreaNumIsOnText);
                    }
                    if (Area[i].ChangedAreaNumNotReadyText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 36, 255, 96, PIFTypes.ASCII, Area[i].AreaNumNotReadyText);
                    }
                    if (Area[i].ChangedAreaNumIsOffText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 48, 255, 96, PIFTypes.ASCII, Area[i].AreaNumIsOffText);
                    }
                    // Record bytes 60 to 64 hold five output numbers, one full byte each, in the
                    // order ResetSensors, FireBell, AlarmBell, SilentAlarm and Duress.
                    if (Area[i].ChangedResetSensorsOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 60, 255, 8, PIFTypes.UINT8, Area[i].ResetSensorsOutput);
                    }
                    if (Area[i].ChangedFireBellOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 61, 255, 8, PIFTypes.UINT8, Area[i].FireBellOutput);
                    }
                    if (Area[i].ChangedAlarmBellOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 62, 255, 8, PIFTypes.UINT8, Area[i].AlarmBellOutput);
                    }
                    if (Area[i].ChangedSilentAlarmOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 63, 255, 8, PIFTypes.UINT8, Area[i].SilentAlarmOutput);
                    }
                    if (Area[i].ChangedDuressOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 64, 255, 8, PIFTypes.UINT8, Area[i].DuressOutput);
                    }
                    // AccountNumByte1 is written at record byte 65. The other account-number
                    // pieces are at bytes 72 and 73, plus the 16-bit pair at byte 0.
                    if (Area[i].ChangedAccountNumByte1)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 65, 255, 8, PIFTypes.UINT8, Area[i].AccountNumByte1);
                    }
                    // WatchModeOutput at record byte 67 begins a run of full-byte outputs that
                    // continues through LateToCloseOutputAKAFailToClose at byte 71.
                    if (Area[i].ChangedWatchModeOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 67, 255, 8, PIFTypes.UINT8, Area[i].WatchModeOutput);
                    }
                    if (Area[i].ChangedAreaArmedOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 68, 255, 8, PIFTypes.UINT8, Area[i].AreaArmedOutput);
                    }
                    if (Area[i].ChangedForcedArmedOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 69, 255, 8, PIFTypes.UINT8, Area[i].ForcedArmedOutput);
                    }
                    if (Area[i].ChangedAreaFaultOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 70, 255, 8, PIFTypes.UINT8, Area[i].AreaFaultOutput);
                    }
                    if (Area[i].ChangedLateToCloseOutputAKAFailToClose)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 71, 255, 8, PIFTypes.UINT8, Area[i].LateToCloseOutputAKAFailToClose);
                    }
                    // AccountNumByte2 and AccountNumByte3 occupy record bytes 72 and 73, one full
                    // byte each.
                    if (Area[i].ChangedAccountNumByte2)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 72, 255, 8, PIFTypes.UINT8, Area[i].AccountNumByte2);
                    }
                    if (Area[i].ChangedAccountNumByte3)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 73, 255, 8, PIFTypes.UINT8, Area[i].AccountNumByte3);
                    }
                    // PerimeterFaultOutput at record byte 74 is the highest position this loop
                    // writes. For the eighth record (i = 7) it is 2 + 546 + 74 = 622, still inside
                    // the 624 bytes before Phone begins at 626.
                    if (Area[i].ChangedPerimeterFaultOutput)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 74, 255, 8, PIFTypes.UINT8, Area[i].PerimeterFaultOutput);
                    }
                }

                // Phone is a single record, so positions are plain iOffset + n. The block runs
                // from 626 up to the Panel section at 698, which is 72 bytes. PhoneFailOutput at
                // +71 (image byte 697) is its last byte.
                iOffset = 626;
                if (Phone.ChangedDTMFDialing)
                {
                    // Image byte 626 packs five one-bit flags, at masks 128, 64, 32, 16 and 8,
                    // together with the two-bit PhoneFormat in mask 3.
                    oAssembler.ToPIF(iOffset + 0, 128, 1, PIFTypes.Bit, Phone.DTMFDialing);
                }
                if (Phone.ChangedTwoPhoneLines)
                {
                    oAssembler.ToPIF(iOffset + 0, 64, 1, PIFTypes.Bit, Phone.TwoPhoneLines);
                }
                if (Phone.ChangedPhoneSupervisionMessages)
                {
                    oAssembler.ToPIF(iOffset + 0, 32, 1, PIFTypes.Bit, Phone.PhoneSupervisionMessages);
                }
                if (Phone.ChangedRPSLineMonitor)
                {
                    oAssembler.ToPIF(iOffset + 0, 16, 1, PIFTypes.Bit, Phone.RPSLineMonitor);
                }
                if (Phone.ChangedRPSCallBack)
                {
                    oAssembler.ToPIF(iOffset + 0, 8, 1, PIFTypes.Bit, Phone.RPSCallBack);
                }
                // Mask 3 is the low two bits (00000011), so PhoneFormat can carry 0 to 3 once it
                // is cast to byte.
                if (Phone.ChangedPhoneFormat)
                {
                    oAssembler.ToPIF(iOffset + 0, 3, 2, PIFTypes.UINT8, (byte)Phone.PhoneFormat);
                }
                // Byte +1 (image 627) holds GroundStart at mask 128 and the buzz-on-failure and
                // alarm-on-failure flags at masks 32 and 16.
                if (Phone.ChangedGroundStart)
                {
                    oAssembler.ToPIF(iOffset + 1, 128, 1, PIFTypes.Bit, Phone.GroundStart);
                }
                if (Phone.ChangedBuzzOnPhoneFailure)
                {
                    oAssembler.ToPIF(iOffset + 1, 32, 1, PIFTypes.Bit, Phone.BuzzOnPhoneFailure);
                }
                if (Phone.ChangedAlarmOnPhoneFailure)
                {
                    oAssembler.ToPIF(iOffset + 1, 16, 1, PIFTypes.Bit, Phone.AlarmOnPhoneFailure);
                }
                // LineSniffDebounceTime uses all of byte +2, image byte 628, with mask 255.
                if (Phone.ChangedLineSniffDebounceTime)
                {
                    oAssembler.ToPIF(iOffset + 2, 255, 8, PIFTypes.UINT8, Phone.LineSniffDebounceTime);
                }
                // AnswerArmed and AnswerDisarmed split byte +3 (image 629) into nibbles. Mask 240
                // (11110000) is the high four bits and mask 15 (00001111) the low four, so each
                // value ranges 0 to 15.
                if (Phone.ChangedAnswerArmed)
                {
                    oAssembler.ToPIF(iOffset + 3, 240, 4, PIFTypes.UINT8, Phone.AnswerArmed);
                }
                if (Phone.ChangedAnswerDisarmed)
                {
                    oAssembler.ToPIF(iOffset + 3, 15, 4, PIFTypes.UINT8, Phone.AnswerDisarmed);
                }
                // The BFSK AC-fail and battery-fail codes use the same high/low nibble split in
                // byte +4 (image 630).
                if (Phone.ChangedBFSKACFailCode)
                {
                    oAssembler.ToPIF(iOffset + 4, 240, 4, PIFTypes.UINT8, Phone.BFSKACFailCode);
                }
                if (Phone.ChangedBFSKBatteryFailCode)
                {
                    oAssembler.ToPIF(iOffset + 4, 15, 4, PIFTypes.UINT8, Phone.BFSKBatteryFailCode);
                }
                // BFSKDuressCode takes the high nibble of byte +5 (image 631); this method writes
                // nothing into that byte's low nibble.
                if (Phone.ChangedBFSKDuressCode)
                {
                    oAssembler.ToPIF(iOffset + 5, 240, 4, PIFTypes.UINT8, Phone.BFSKDuressCode);
                }
                // AckWaitTimeInvisible is a full byte at +6, image byte 632.
                if (Phone.ChangedAckWaitTimeInvisible)
                {
                    oAssembler.ToPIF(iOffset + 6, 255, 8, PIFTypes.UINT8, Phone.AckWaitTimeInvisible);
                }
                // Five phone numbers are written as ASCIIHex with mask 15, each spanning 96 bits
                // (12 bytes). PhoneNum1 at +11 covers image bytes 637 to 648, and each following
                // number starts 12 bytes later.
                if (Phone.ChangedPhoneNum1)
                {
                    oAssembler.ToPIF(iOffset + 11, 15, 96, PIFTypes.ASCIIHex, Phone.PhoneNum1);
                }
                if (Phone.ChangedPhoneNum2)
                {
                    oAssembler.ToPIF(iOffset + 23, 15, 96, PIFTypes.ASCIIHex, Phone.PhoneNum2);
                }
                if (Phone.ChangedPhoneNum3)
                {
                    oAssembler.ToPIF(iOffset + 35, 15, 96, PIFTypes.ASCIIHex, Phone.PhoneNum3);
                }
                if (Phone.ChangedPhoneNum4)
                {
                    oAssembler.ToPIF(iOffset + 47, 15, 96, PIFTypes.ASCIIHex, Phone.PhoneNum4);
                }
                // RPSPhoneNum at +59 spans bytes +59 to +70, image 685 to 696. It ends right
                // before PhoneFailOutput at +71.
                if (Phone.ChangedRPSPhoneNum)
                {
                    oAssembler.ToPIF(iOffset + 59, 15, 96, PIFTypes.ASCIIHex, Phone.RPSPhoneNum);
                }
                if (Phone.ChangedPhoneFailOutput)
                {
                    oAssembler.ToPIF(iOffset + 71, 255, 8, PIFTypes.UINT8, Phone.PhoneFailOutput);
                }
                
                // Panel is a single record from 698 up to the Windows section at 728, which is 30
                // bytes. LocalRPSPasscode at +24 is 48 bits (6 bytes), so it ends at +29, the last
                // byte of the block.
                iOffset = 698;
                if (Panel.ChangedCancelReports)
                {
                    // Image byte 698 holds six one-bit flags, from CancelReports at mask 128 down
                    // to BuzzOnACBatFail at 4. DuressOption fills the low two bits.
                    oAssembler.ToPIF(iOffset + 0, 128, 1, PIFTypes.Bit, Panel.CancelReports);
                }
                if (Panel.ChangedEnablePointUserFlag)
                {
                    oAssembler.ToPIF(iOffset + 0, 64, 1, PIFTypes.Bit, Panel.EnablePointUserFlag);
                }
                if (Panel.ChangedExpandedTestReport)
                {
                    oAssembler.ToPIF(iOffset + 0, 32, 1, PIFTypes.Bit, Panel.ExpandedTestReport);
                }
                if (Panel.ChangedBattery2)
                {
                    oAssembler.ToPIF(iOffset + 0, 16, 1, PIFTypes.Bit, Panel.Battery2);
                }
                if (Panel.ChangedACTagAlong)
                {
                    oAssembler.ToPIF(iOffset + 0, 8, 1, PIFTypes.Bit, Panel.ACTagAlong);
                }
                if (Panel.ChangedBuzzOnACBatFail)
                {
                    oAssembler.ToPIF(iOffset + 0, 4, 1, PIFTypes.Bit, Panel.BuzzOnACBatFail);
                }
                // DuressOption is cast to byte and confined by mask 3 to two bits, so it carries 0
                // to 3.
                if (Panel.ChangedDuressOption)
                {
                    oAssembler.ToPIF(iOffset + 0, 3, 2, PIFTypes.UINT8, (byte)Panel.DuressOption);
                }
                // ACFailTime is a full byte at +1, image byte 699.
                if (Panel.ChangedACFailTime)
                {
                    oAssembler.ToPIF(iOffset + 1, 255, 8, PIFTypes.UINT8, Panel.ACFailTime);
                }
                // Byte +2 (image 700) splits into EngineerDebugMode in the top bit and
                // BatteryFailTime in the low seven bits. Mask 127 is 01111111, so BatteryFailTime
                // fits 0 to 127.
                if (Panel.ChangedEngineerDebugMode)
                {
                    oAssembler.ToPIF(iOffset + 2, 128, 1, PIFTypes.Bit, Panel.EngineerDebugMode);
                }
                if (Panel.ChangedBatteryFailTime)
                {
                    oAssembler.ToPIF(iOffset + 2, 127, 7, PIFTypes.UINT8, Panel.BatteryFailTime);
                }
                // Byte +3 (image 701) holds five one-bit report options in masks 128 down to 8.
                if (Panel.ChangedACFailRestoralOnOccurrence)
                {
                    oAssembler.ToPIF(iOffset + 3, 128, 1, PIFTypes.Bit, Panel.ACFailRestoralOnOccurrence);
                }
                if (Panel.ChangedACFailOnOnOccurence)
                {
                    oAssembler.ToPIF(iOffset + 3, 64, 1, PIFTypes.Bit, Panel.ACFailOnOnOccurence);
                }
                if (Panel.ChangedBatteryRestoralReport)
                {
                    oAssembler.ToPIF(iOffset + 3, 32, 1, PIFTypes.Bit, Panel.BatteryRestoralReport);
                }
                if (Panel.ChangedBatteryFailReport)
                {
                    oAssembler.ToPIF(iOffset + 3, 16, 1, PIFTypes.Bit, Panel.BatteryFailReport);
                }
                if (Panel.ChangedAutoCallIfLogThreshold)
                {
                    oAssembler.ToPIF(iOffset + 3, 8, 1, PIFTypes.Bit, Panel.AutoCallIfLogThreshold);
                }
                // ShortWalkTestTime (top bit of byte +4) and NormalPoll (mask 64 of byte +5) are
                // the only fields this method writes in those two bytes.
                if (Panel.ChangedShortWalkTestTime)
                {
                    oAssembler.ToPIF(iOffset + 4, 128, 1, PIFTypes.Bit, Panel.ShortWalkTestTime);
                }
                if (Panel.ChangedNormalPoll)
                {
                    oAssembler.ToPIF(iOffset + 5, 64, 1, PIFTypes.Bit, Panel.NormalPoll);
                }

                // Bytes +6 to +14 (image 704 to 712) hold nine output numbers, one full byte each,
                // in the order the calls appear here.
                if (Panel.ChangedACFailureOutput)
                {
                    oAssembler.ToPIF(iOffset + 6, 255, 8, PIFTypes.UINT8, Panel.ACFailureOutput);
                }
                if (Panel.ChangedBatteryTroubleOutput)
                {
                    oAssembler.ToPIF(iOffset + 7, 255, 8, PIFTypes.UINT8, Panel.BatteryTroubleOutput);
                }
                if (Panel.ChangedLogThresholdOutput)
                {
                    oAssembler.ToPIF(iOffset + 8, 255, 8, PIFTypes.UINT8, Panel.LogThresholdOutput);
                }
                if (Panel.ChangedSummaryFireOutput)
                {
                    oAssembler.ToPIF(iOffset + 9, 255, 8, PIFTypes.UINT8, Panel.SummaryFireOutput);
                }
                if (Panel.ChangedSummaryAlarmOutput)
                {
                    oAssembler.ToPIF(iOffset + 10, 255, 8, PIFTypes.UINT8, Panel.SummaryAlarmOutput);
                }
                if (Panel.ChangedSummaryFireTroubleOutput)
                {
                    oAssembler.ToPIF(iOffset + 11, 255, 8, PIFTypes.UINT8, Panel.SummaryFireTroubleOutput);
                }
                if (Panel.ChangedSummaryFireSupervisoryOutput)
                {
                    oAssembler.ToPIF(iOffset + 12, 255, 8, PIFTypes.UINT8, Panel.SummaryFireSupervisoryOutput);
                }
                if (Panel.ChangedSummaryTroubleOutput)
                {
                    oAssembler.ToPIF(iOffset + 13, 255, 8, PIFTypes.UINT8, Panel.SummaryTroubleOutput);
                }
                if (Panel.ChangedSummaryBurgSupervisoryOutput)
                {
                    oAssembler.ToPIF(iOffset + 14, 255, 8, PIFTypes.UINT8, Panel.SummaryBurgSupervisoryOutput);
                }
                // ACFailDisplay is a full byte at +16, image byte 714.
                if (Panel.ChangedACFailDisplay)
                {
                    oAssembler.ToPIF(iOffset + 16, 255, 8, PIFTypes.UINT8, Panel.ACFailDisplay);
                }
                // LogThresholdCount is 16 bits across +17 and +18 (image 715 and 716), with mask
                // 65535 covering both bytes.
                if (Panel.ChangedLogThresholdCount)
                {
                    oAssembler.ToPIF(iOffset + 17, 65535, 16, PIFTypes.UINT16, Panel.LogThresholdCount);
                }
                // RPSPasscode is 40 bits, so 5 bytes, at +19 to +23 (image 717 to 721), written as
                // ASCIIHex with mask 15. The local passcode follows immediately at +24.
                if (Panel.ChangedRPSPasscode)
                {
                    oAssembler.ToPIF(iOffset + 19, 15, 40, PIFTypes.ASCIIHex, Panel.RPSPasscode);
                }
                if (Panel.ChangedLocalRPSPasscode)
                {
                    oAssembler.ToPIF(iOffset + 24, 15, 48, PIFTypes.ASCIIHex, Panel.LocalRPSPasscode);
                }


                // Window records are 3 bytes each, from 728 up to 800. That is 72 bytes, room for
                // 24 records. Windows[5] starts at 728 + 15 = 743.
                iOffset = 728;
                iLen = 3;
                for (i = 0; i < Windows.Count(); i++)
                {
                    if (Windows[i].ChangedStartStopTimes)
                    {
                        // The single field per window is passed a 24-bit width, which equals the
                        // 3-byte stride, so consecutive windows sit back to back.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 255, 24, PIFTypes.UINT16, Windows[i].StartStopTimes);
                    }
                }

                // Custom command records are 28 bytes each, from 800 up to 1248. That is 448
                // bytes, room for 16 records. Within a record, a 12-byte text at +0 is followed by
                // a 16-byte function code at +12, and 12 + 16 = 28.
                iOffset = 800;
                iLen = 28;
                for (i = 0; i < CustomCommand.Count(); i++)
                {
                    if (CustomCommand[i].ChangedCustomFunctionTextEnglish)
                    {
                        // The English text is 96 bits, 12 bytes, written as ASCII. For
                        // CustomCommand[1] it covers image bytes 828 to 839.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 255, 96, PIFTypes.ASCII, CustomCommand[i].CustomFunctionTextEnglish);
                    }
                    if (CustomCommand[i].ChangedFunctionCode1)
                    {
                        // FunctionCode1 is passed 128 bits (16 bytes) as UINT8. For
                        // CustomCommand[2] it begins at 800 + 56 + 12 = 868.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 255, 128, PIFTypes.UINT8, CustomCommand[i].FunctionCode1);
                    }
                }

                // Holiday is a single record whose Holidays value is passed as 1464 bits. 1464 / 8
                // = 183 bytes, so it covers image bytes 1248 through 1430 and ends just before the
                // point index table at 1431. It is passed with mask 128, the top bit of its first
                // byte.
                iOffset = 1248;
                if (Holiday.ChangedHolidays)
                {
                    oAssembler.ToPIF(iOffset + 0, 128, 1464, PIFTypes.Bit, Holiday.Holidays);
                }

                // Point index records are 8 bytes each, from 1431 up to the Point table at 1687.
                // That is 256 bytes, room for 32 records. PointIndexCode[31] starts at 1431 + 248
                // = 1679.
                iOffset = 1431;
                iLen = 8;
                for (i = 0; i < PointIndexCode.Count(); i++)
                {
                    // Record byte 0 holds four flags in the high nibble, at masks 128, 64, 32 and
                    // 16, and PointType in the low nibble with mask 15. PointType therefore ranges
                    // 0 to 15 after its cast to byte.
                    if (PointIndexCode[i].ChangedFire)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 128, 1, PIFTypes.Bit, PointIndexCode[i].Fire);
                    }
                    if (PointIndexCode[i].ChangedLocalArmed)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 64, 1, PIFTypes.Bit, PointIndexCode[i].LocalArmed);
                    }
                    if (PointIndexCode[i].ChangedLocalDisarmed)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 32, 1, PIFTypes.Bit, PointIndexCode[i].LocalDisarmed);
                    }
                    if (PointIndexCode[i].ChangedFollowerSeeNotes)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 16, 1, PIFTypes.Bit, PointIndexCode[i].FollowerSeeNotes);
                    }
                    if (PointIndexCode[i].ChangedPointType)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 15, 4, PIFTypes.UINT8, (byte)PointIndexCode[i].PointType);
                    }
                    // Record byte 1 holds eight one-bit options, from SwingerBypass at 128 down to
                    // AlarmVerification at 1.
                    if (PointIndexCode[i].ChangedSwingerBypass)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 128, 1, PIFTypes.Bit, PointIndexCode[i].SwingerBypass);
                    }
                    if (PointIndexCode[i].ChangedForceReturnable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 64, 1, PIFTypes.Bit, PointIndexCode[i].ForceReturnable);
                    }
                    if (PointIndexCode[i].ChangedAudibleAfterFail)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 32, 1, PIFTypes.Bit, PointIndexCode[i].AudibleAfterFail);
                    }
                    if (PointIndexCode[i].ChangedRingUntilRestored)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 16, 1, PIFTypes.Bit, PointIndexCode[i].RingUntilRestored);
                    }
                    if (PointIndexCode[i].ChangedDisplayOnFault)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 8, 1, PIFTypes.Bit, PointIndexCode[i].DisplayOnFault);
                    }
                    if (PointIndexCode[i].ChangedBypassReturnable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 4, 1, PIFTypes.Bit, PointIndexCode[i].BypassReturnable);
                    }
                    if (PointIndexCode[i].ChangedResetable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 2, 1, PIFTypes.Bit, PointIndexCode[i].Resetable);
                    }
                    if (PointIndexCode[i].ChangedAlarmVerification)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 1, 1, PIFTypes.Bit, PointIndexCode[i].AlarmVerification);
                    }
                    // Record byte 2 is a second full byte of eight flags, from Invisible at 128
                    // through CrossZoneEnable at 1.
                    if (PointIndexCode[i].ChangedInvisible)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 128, 1, PIFTypes.Bit, PointIndexCode[i].Invisible);
                    }
                    if (PointIndexCode[i].ChangedBypassablePoint)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 64, 1, PIFTypes.Bit, PointIndexCode[i].BypassablePoint);
                    }
                    if (PointIndexCode[i].ChangedBypassReportAtClose)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 32, 1, PIFTypes.Bit, PointIndexCode[i].BypassReportAtClose);
                    }
                    if (PointIndexCode[i].ChangedBypassReportAtOccurrence)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 16, 1, PIFTypes.Bit, PointIndexCode[i].BypassReportAtOccurrence);
                    }
                    if (PointIndexCode[i].ChangedEntryTone)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 8, 1, PIFTypes.Bit, PointIndexCode[i].EntryTone);
                    }
                    if (PointIndexCode[i].ChangedWatchPoint)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 4, 1, PIFTypes.Bit, PointIndexCode[i].WatchPoint);
                    }
                    if (PointIndexCode[i].ChangedBellPowerAkaSilentBell)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 2, 1, PIFTypes.Bit, PointIndexCode[i].BellPowerAkaSilentBell);
                    }
                    if (PointIndexCode[i].ChangedCrossZoneEnable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 1, 1, PIFTypes.Bit, PointIndexCode[i].CrossZoneEnable);
                    }
                    // OptionEntryDelay takes all of record byte 3. For PointIndexCode[10] that is
                    // image byte 1431 + 80 + 3 = 1514.
                    if (PointIndexCode[i].ChangedOptionEntryDelay)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 255, 8, PIFTypes.UINT8, PointIndexCode[i].OptionEntryDelay);
                    }
                    // Record bytes 4 to 6 hold six response codes as nibbles, each 0 to 15. Byte 4
                    // has the armed short and open responses, byte 5 the armed missing and
                    // disarmed short, and byte 6 the disarmed open and missing.
                    if (PointIndexCode[i].ChangedArmedShortResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 240, 4, PIFTypes.UINT8, PointIndexCode[i].ArmedShortResponse);
                    }
                    if (PointIndexCode[i].ChangedArmedOpenResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 15, 4, PIFTypes.UINT8, PointIndexCode[i].ArmedOpenResponse);
                    }
                    if (PointIndexCode[i].ChangedArmedMissingResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 240, 4, PIFTypes.UINT8, PointIndexCode[i].ArmedMissingResponse);
                    }
                    if (PointIndexCode[i].ChangedDisarmedShortResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 15, 4, PIFTypes.UINT8, PointIndexCode[i].DisarmedShortResponse);
                    }
                    if (PointIndexCode[i].ChangedDisarmedOpenResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 240, 4, PIFTypes.UINT8, PointIndexCode[i].DisarmedOpenResponse);
                    }
                    if (PointIndexCode[i].ChangedDisarmedMissingResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 15, 4, PIFTypes.UINT8, PointIndexCode[i].DisarmedMissingResponse);
                    }
                    // Record byte 7 mixes four fields: a two-bit OutputResponseCode in mask 192,
                    // Restorals at 32, AlarmAbortSIA at 16, and a two-bit BuzzOnFaultResponse in
                    // mask 3. The two-bit fields are cast to byte.
                    if (PointIndexCode[i].ChangedOutputResponseCode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 192, 2, PIFTypes.UINT8, (byte)PointIndexCode[i].OutputResponseCode);
                    }
                    if (PointIndexCode[i].ChangedRestorals)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 32, 1, PIFTypes.Bit, PointIndexCode[i].Restorals);
                    }
                    if (PointIndexCode[i].ChangedAlarmAbortSIA)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 16, 1, PIFTypes.Bit, PointIndexCode[i].AlarmAbortSIA);
                    }
                    if (PointIndexCode[i].ChangedBuzzOnFaultResponse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 3, 2, PIFTypes.UINT8, (byte)PointIndexCode[i].BuzzOnFaultResponse);
                    }
                }

                // Point records are 14 bytes each, from 1687 up to the route table at 5159. That
                // is 3472 bytes, room for 248 records (248 * 14 = 3472). Point[247] starts at 1687
                // + 3458 = 5145 and ends at 5158.
                iOffset = 1687;
                iLen = 14;
                for (i = 0; i < Point.Count(); i++)
                {
                    // RelayCode takes the high nibble (mask 240) and DebounceCode the low nibble
                    // (mask 15) of record byte 0, each 0 to 15.
                    if (Point[i].ChangedRelayCode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 240, 4, PIFTypes.UINT8, Point[i].RelayCode);
                    }
                    if (Point[i].ChangedDebounceCode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 15, 4, PIFTypes.UINT8, Point[i].DebounceCode);
                    }
                    // Record byte 1 splits into 3 + 5 bits. AreaNum in mask 224 (11100000) holds 0
                    // to 7, which spans the 8 Area records. PointIndexCode in mask 31 (00011111)
                    // holds 0 to 31, which spans the 32 slots of the point index table.
                    if (Point[i].ChangedAreaNum)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 224, 3, PIFTypes.UINT8, Point[i].AreaNum);
                    }
                    if (Point[i].ChangedPointIndexCode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 31, 5, PIFTypes.UINT8, Point[i].PointIndexCode);
                    }
                    // CompressedPointText is 96 bits (12 bytes) at +2 through +13, filling the
                    // rest of the 14-byte record.
                    if (Point[i].ChangedCompressedPointText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 255, 96, PIFTypes.ASCII, Point[i].CompressedPointText);
                    }
                }

                // Route records are 26 bytes each, from 5159 up to the sked table at 5263. That is
                // 104 bytes, room for 4 records. Route[3] starts at 5159 + 78 = 5237.
                iOffset = 5159;
                iLen = 26;
                for (i = 0; i < Route.Count(); i++)
                {
                    // Record byte 0 packs four fields: DeviceType in the top three bits (mask 224,
                    // values 0 to 7), PrimaryPathIndex in mask 24 (bits 3 and 4, values 0 to 3),
                    // BackupDestination at mask 4, and BackupDestinationIndex in mask 3.
                    if (Route[i].ChangedDeviceType)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 224, 3, PIFTypes.UINT8, Route[i].DeviceType);
                    }
                    if (Route[i].ChangedPrimaryPathIndex)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 24, 2, PIFTypes.UINT8, Route[i].PrimaryPathIndex);
                    }
                    if (Route[i].ChangedBackupDestination)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 4, 1, PIFTypes.Bit, Route[i].BackupDestination);
                    }
                    if (Route[i].ChangedBackupDestinationIndex)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 3, 2, PIFTypes.UINT8, Route[i].BackupDestinationIndex);
                    }
                    // Record byte 1 holds five device flags in masks 16 down to 1.
                    if (Route[i].ChangedPrimaryDeviceIsSDI921)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 16, 1, PIFTypes.Bit, Route[i].PrimaryDeviceIsSDI921);
                    }
                    if (Route[i].ChangedBackupDeviceIsSDI921)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 8, 1, PIFTypes.Bit, Route[i].BackupDeviceIsSDI921);
                    }
                    if (Route[i].ChangedPrimaryDeviceIsPager1)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 4, 1, PIFTypes.Bit, Route[i].PrimaryDeviceIsPager1);
                    }
                    if (Route[i].ChangedPrimaryDeviceIsSDI881)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 2, 1, PIFTypes.Bit, Route[i].PrimaryDeviceIsSDI881);
                    }
                    if (Route[i].ChangedBackupDeviceIsSDI881)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 1, 1, PIFTypes.Bit, Route[i].BackupDeviceIsSDI881);
                    }
                    // Reserved at +2 and DelayAllReports at +3 are full bytes with mask 255.
                    if (Route[i].ChangedReserved)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 255, 8, PIFTypes.UINT8, Route[i].Reserved);
                    }
                    if (Route[i].ChangedDelayAllReports)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 255, 8, PIFTypes.UINT8, Route[i].DelayAllReports);
                    }
                    // Record byte 4 carries one flag per area, Area1Events at mask 128 down to
                    // Area8Events at 1. That gives eight bits for the eight Area records.
                    if (Route[i].ChangedArea1Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 128, 1, PIFTypes.Bit, Route[i].Area1Events);
                    }
                    if (Route[i].ChangedArea2Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 64, 1, PIFTypes.Bit, Route[i].Area2Events);
                    }
                    if (Route[i].ChangedArea3Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 32, 1, PIFTypes.Bit, Route[i].Area3Events);
                    }
                    if (Route[i].ChangedArea4Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 16, 1, PIFTypes.Bit, Route[i].Area4Events);
                    }
                    if (Route[i].ChangedArea5Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 8, 1, PIFTypes.Bit, Route[i].Area5Events);
                    }
                    if (Route[i].ChangedArea6Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 4, 1, PIFTypes.Bit, Route[i].Area6Events);
                    }
                    if (Route[i].ChangedArea7Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 2, 1, PIFTypes.Bit, Route[i].Area7Events);
                    }
                    if (Route[i].ChangedArea8Events)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 1, 1, PIFTypes.Bit, Route[i].Area8Events);
                    }
                    // Bytes +5 to +23 form an event bitmap in which the hex number in each
                    // property name matches its position. Event n sits in byte 5 + n / 8 under
                    // mask 128 >> (n % 8). Hex0B (n = 11) gives byte 6 with mask 16, and Hex97 (n
                    // = 151) gives byte 23 with mask 1.
                    if (Route[i].ChangedHex00SkipEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 128, 1, PIFTypes.Bit, Route[i].Hex00SkipEvent);
                    }
                    if (Route[i].ChangedHex01ListenInEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 64, 1, PIFTypes.Bit, Route[i].Hex01ListenInEvent);
                    }
                    if (Route[i].ChangedHex02RPSFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 32, 1, PIFTypes.Bit, Route[i].Hex02RPSFailEvent);
                    }
                    if (Route[i].ChangedHex03AccessGranted)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 16, 1, PIFTypes.Bit, Route[i].Hex03AccessGranted);
                    }
                    if (Route[i].ChangedHex04DuressEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 8, 1, PIFTypes.Bit, Route[i].Hex04DuressEvent);
                    }
                    if (Route[i].ChangedHex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 4, 1, PIFTypes.Bit, Route[i].Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell);
                    }
                    if (Route[i].ChangedHex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 2, 1, PIFTypes.Bit, Route[i].Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell);
                    }
                    if (Route[i].ChangedHex07BypassPointEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 1, 1, PIFTypes.Bit, Route[i].Hex07BypassPointEvent);
                    }
                    // Record byte 6 holds events 0x08 to 0x0F. For Route[0], Hex08 lands in image
                    // byte 5165 at mask 128.
                    if (Route[i].ChangedHex08ForcedPointEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 128, 1, PIFTypes.Bit, Route[i].Hex08ForcedPointEvent);
                    }
                    if (Route[i].ChangedHex09SAlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 64, 1, PIFTypes.Bit, Route[i].Hex09SAlarmEvent);
                    }
                    if (Route[i].ChangedHex0ASTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 32, 1, PIFTypes.Bit, Route[i].Hex0ASTroubleEvent);
                    }
                    if (Route[i].ChangedHex0BFireAlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 16, 1, PIFTypes.Bit, Route[i].Hex0BFireAlarmEvent);
                    }
                    if (Route[i].ChangedHex0CFireTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 8, 1, PIFTypes.Bit, Route[i].Hex0CFireTroubleEvent);
                    }
                    if (Route[i].ChangedHex0DFireMissingEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 4, 1, PIFTypes.Bit, Route[i].Hex0DFireMissingEvent);
                    }
                    if (Route[i].ChangedHex0EFireRstrlFrmAlmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 2, 1, PIFTypes.Bit, Route[i].Hex0EFireRstrlFrmAlmEvent);
                    }
                    if (Route[i].ChangedHex0FFireRstrlFromTrbleMisnEvnt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 1, 1, PIFTypes.Bit, Route[i].Hex0FFireRstrlFromTrbleMisnEvnt);
                    }
                    // Record byte 7 holds events 0x10 to 0x17. For example, 0x10 = 16 gives 5 + 2
                    // = 7 with mask 128 >> 0 = 128.
                    if (Route[i].ChangedHex10AlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 128, 1, PIFTypes.Bit, Route[i].Hex10AlarmEvent);
                    }
                    if (Route[i].ChangedHex11TroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 64, 1, PIFTypes.Bit, Route[i].Hex11TroubleEvent);
                    }
                    if (Route[i].ChangedHex12RestoralFromTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 32, 1, PIFTypes.Bit, Route[i].Hex12RestoralFromTroubleEvent);
                    }
                    if (Route[i].ChangedHex13MissingAlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 16, 1, PIFTypes.Bit, Route[i].Hex13MissingAlarmEvent);
                    }
                    if (Route[i].ChangedHex14MissingTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 8, 1, PIFTypes.Bit, Route[i].Hex14MissingTroubleEvent);
                    }
                    if (Route[i].ChangedHex15PointOpeningEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 4, 1, PIFTypes.Bit, Route[i].Hex15PointOpeningEvent);
                    }
                    if (Route[i].ChangedHex16PointClosingEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 2, 1, PIFTypes.Bit, Route[i].Hex16PointClosingEvent);
                    }
                    if (Route[i].ChangedHex17ExtraPointEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 1, 1, PIFTypes.Bit, Route[i].Hex17ExtraPointEvent);
                    }
                    // Record byte 8 holds events 0x18 to 0x1F. 0x1C = 28 gives byte 5 + 3 = 8 with
                    // mask 128 >> 4 = 8.
                    if (Route[i].ChangedHex18PointBusFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 128, 1, PIFTypes.Bit, Route[i].Hex18PointBusFailEvent);
                    }
                    if (Route[i].ChangedHex19AllPointsTestedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 64, 1, PIFTypes.Bit, Route[i].Hex19AllPointsTestedEvent);
                    }
                    if (Route[i].ChangedHex1ARestoralFromAlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 32, 1, PIFTypes.Bit, Route[i].Hex1ARestoralFromAlarmEvent);
                    }
                    if (Route[i].ChangedHex1BFireCancelEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 16, 1, PIFTypes.Bit, Route[i].Hex1BFireCancelEvent);
                    }
                    if (Route[i].ChangedHex1CUserCodeAdded2212)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 8, 1, PIFTypes.Bit, Route[i].Hex1CUserCodeAdded2212);
                    }
                    if (Route[i].ChangedHex1DServiceWalkStartEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 4, 1, PIFTypes.Bit, Route[i].Hex1DServiceWalkStartEvent);
                    }
                    if (Route[i].ChangedHex1EServiceWalkStopEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 2, 1, PIFTypes.Bit, Route[i].Hex1EServiceWalkStopEvent);
                    }
                    if (Route[i].ChangedHex1FSensorResetEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 1, 1, PIFTypes.Bit, Route[i].Hex1FSensorResetEvent);
                    }
                    // Record byte 9 holds events 0x20 to 0x27. For Route[1], Hex20 lands in image
                    // byte 5159 + 26 + 9 = 5194.
                    if (Route[i].ChangedHex20RelayONEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 128, 1, PIFTypes.Bit, Route[i].Hex20RelayONEvent);
                    }
                    if (Route[i].ChangedHex21RelayOFFEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 64, 1, PIFTypes.Bit, Route[i].Hex21RelayOFFEvent);
                    }
                    if (Route[i].ChangedHex22WasForcedArmedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 32, 1, PIFTypes.Bit, Route[i].Hex22WasForcedArmedEvent);
                    }
                    if (Route[i].ChangedHex23CreateStatusReportEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 16, 1, PIFTypes.Bit, Route[i].Hex23CreateStatusReportEvent);
                    }
                    if (Route[i].ChangedHex24FireWalkStartEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 8, 1, PIFTypes.Bit, Route[i].Hex24FireWalkStartEvent);
                    }
                    if (Route[i].ChangedHex25FireWalkEndEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 4, 1, PIFTypes.Bit, Route[i].Hex25FireWalkEndEvent);
                    }
                    if (Route[i].ChangedHex26WalkTestStartEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 2, 1, PIFTypes.Bit, Route[i].Hex26WalkTestStartEvent);
                    }
                    if (Route[i].ChangedHex27WalkTestEndEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 1, 1, PIFTypes.Bit, Route[i].Hex27WalkTestEndEvent);
                    }
                    // Record byte 10 holds events 0x28 to 0x2F. 0x2D = 45 gives byte 5 + 5 = 10
                    // with mask 128 >> 5 = 4.
                    if (Route[i].ChangedHex28FailToOpenEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 128, 1, PIFTypes.Bit, Route[i].Hex28FailToOpenEvent);
                    }
                    if (Route[i].ChangedHex29FailToCloseEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 64, 1, PIFTypes.Bit, Route[i].Hex29FailToCloseEvent);
                    }
                    if (Route[i].ChangedHex2AAreaWatchEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 32, 1, PIFTypes.Bit, Route[i].Hex2AAreaWatchEvent);
                    }
                    if (Route[i].ChangedHex2BWalkTestPointEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 16, 1, PIFTypes.Bit, Route[i].Hex2BWalkTestPointEvent);
                    }
                    if (Route[i].ChangedHex2CExtendClosingTimeEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 8, 1, PIFTypes.Bit, Route[i].Hex2CExtendClosingTimeEvent);
                    }
                    if (Route[i].ChangedHex2DBurgCancelEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 4, 1, PIFTypes.Bit, Route[i].Hex2DBurgCancelEvent);
                    }
                    if (Route[i].ChangedHex2ESOpenEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 2, 1, PIFTypes.Bit, Route[i].Hex2ESOpenEvent);
                    }
                    if (Route[i].ChangedHex2FOpenEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 1, 1, PIFTypes.Bit, Route[i].Hex2FOpenEvent);
                    }
                    // Record byte 11 holds events 0x30 to 0x37, from forced close at mask 128 to
                    // user code tamper at mask 1.
                    if (Route[i].ChangedHex30ForcedCloseEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 128, 1, PIFTypes.Bit, Route[i].Hex30ForcedCloseEvent);
                    }
                    if (Route[i].ChangedHex31SCloseEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 64, 1, PIFTypes.Bit, Route[i].Hex31SCloseEvent);
                    }
                    if (Route[i].ChangedHex32CloseEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 32, 1, PIFTypes.Bit, Route[i].Hex32CloseEvent);
                    }
                    if (Route[i].ChangedHex33TestReportEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 16, 1, PIFTypes.Bit, Route[i].Hex33TestReportEvent);
                    }
                    if (Route[i].ChangedHex34EventLogThresholdEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 8, 1, PIFTypes.Bit, Route[i].Hex34EventLogThresholdEvent);
                    }
                    if (Route[i].ChangedHex35EventLogOverflowEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 4, 1, PIFTypes.Bit, Route[i].Hex35EventLogOverflowEvent);
                    }
                    if (Route[i].ChangedHex36ParameterChangeEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 2, 1, PIFTypes.Bit, Route[i].Hex36ParameterChangeEvent);
                    }
                    if (Route[i].ChangedHex37UserCodeTamperEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 1, 1, PIFTypes.Bit, Route[i].Hex37UserCodeTamperEvent);
                    }
                    // Record byte 12 holds events 0x38 to 0x3F. 0x3B = 59 gives byte 5 + 7 = 12
                    // with mask 128 >> 3 = 16.
                    if (Route[i].ChangedHex38UserCodeChangedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 128, 1, PIFTypes.Bit, Route[i].Hex38UserCodeChangedEvent);
                    }
                    if (Route[i].ChangedHex39SKEDSExecutedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 64, 1, PIFTypes.Bit, Route[i].Hex39SKEDSExecutedEvent);
                    }
                    if (Route[i].ChangedHex3ASKEDSChangedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 32, 1, PIFTypes.Bit, Route[i].Hex3ASKEDSChangedEvent);
                    }
                    if (Route[i].ChangedHex3BDateChangedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 16, 1, PIFTypes.Bit, Route[i].Hex3BDateChangedEvent);
                    }
                    if (Route[i].ChangedHex3CTimeChangedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 8, 1, PIFTypes.Bit, Route[i].Hex3CTimeChangedEvent);
                    }
                    if (Route[i].ChangedHex3DChangeLevelEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 4, 1, PIFTypes.Bit, Route[i].Hex3DChangeLevelEvent);
                    }
                    if (Route[i].ChangedHex3ELocalPROGOKEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 2, 1, PIFTypes.Bit, Route[i].Hex3ELocalPROGOKEvent);
                    }
                    if (Route[i].ChangedHex3FLocalPROGBADEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 12, 1, 1, PIFTypes.Bit, Route[i].Hex3FLocalPROGBADEvt);
                    }
                    // Record byte 13 holds events 0x40 to 0x47. 0x40 = 64 gives byte 5 + 8 = 13
                    // with mask 128.
                    if (Route[i].ChangedHex40RemoteRPSOKEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 128, 1, PIFTypes.Bit, Route[i].Hex40RemoteRPSOKEvt);
                    }
                    if (Route[i].ChangedHex41RemoteRPSFAILEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 64, 1, PIFTypes.Bit, Route[i].Hex41RemoteRPSFAILEvt);
                    }
                    if (Route[i].ChangedHex42CommFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 32, 1, PIFTypes.Bit, Route[i].Hex42CommFailEvent);
                    }
                    if (Route[i].ChangedHex43CommRestoralEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 16, 1, PIFTypes.Bit, Route[i].Hex43CommRestoralEvent);
                    }
                    if (Route[i].ChangedHex44PhoneFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 8, 1, PIFTypes.Bit, Route[i].Hex44PhoneFailEvent);
                    }
                    if (Route[i].ChangedHex45PhoneRestoralEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 4, 1, PIFTypes.Bit, Route[i].Hex45PhoneRestoralEvent);
                    }
                    if (Route[i].ChangedHex46SDIDeviceFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 2, 1, PIFTypes.Bit, Route[i].Hex46SDIDeviceFailEvent);
                    }
                    if (Route[i].ChangedHex47SDIDeviceRestoralEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 13, 1, 1, PIFTypes.Bit, Route[i].Hex47SDIDeviceRestoralEvent);
                    }
                    // Record byte 14 holds events 0x48 to 0x4F. 0x4D = 77 gives byte 5 + 9 = 14
                    // with mask 128 >> 5 = 4.
                    if (Route[i].ChangedHex48ACFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 128, 1, PIFTypes.Bit, Route[i].Hex48ACFailEvent);
                    }
                    if (Route[i].ChangedHex49ACRestoralEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 64, 1, PIFTypes.Bit, Route[i].Hex49ACRestoralEvent);
                    }
                    if (Route[i].ChangedHex4ABatteryMissingEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 32, 1, PIFTypes.Bit, Route[i].Hex4ABatteryMissingEvent);
                    }
                    if (Route[i].ChangedHex4BBatteryLowEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 16, 1, PIFTypes.Bit, Route[i].Hex4BBatteryLowEvent);
                    }
                    if (Route[i].ChangedHex4CBatteryRestoralEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 8, 1, PIFTypes.Bit, Route[i].Hex4CBatteryRestoralEvent);
                    }
                    if (Route[i].ChangedHex4DWatchdogResetEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 4, 1, PIFTypes.Bit, Route[i].Hex4DWatchdogResetEvent);
                    }
                    if (Route[i].ChangedHex4EBurgSupervisionEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 2, 1, PIFTypes.Bit, Route[i].Hex4EBurgSupervisionEvent);
                    }
                    if (Route[i].ChangedHex4FRemoteResetEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 14, 1, 1, PIFTypes.Bit, Route[i].Hex4FRemoteResetEvent);
                    }
                    // Record byte 15 holds events 0x50 to 0x57. 0x53 = 83 gives byte 5 + 10 = 15
                    // with mask 128 >> 3 = 16.
                    if (Route[i].ChangedHex50ROMChecksumFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 128, 1, PIFTypes.Bit, Route[i].Hex50ROMChecksumFailEvent);
                    }
                    if (Route[i].ChangedHex51MemoryFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 64, 1, PIFTypes.Bit, Route[i].Hex51MemoryFailEvent);
                    }
                    if (Route[i].ChangedHex52RebootEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 32, 1, PIFTypes.Bit, Route[i].Hex52RebootEvent);
                    }
                    if (Route[i].ChangedHex53ParmChecksumFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 16, 1, PIFTypes.Bit, Route[i].Hex53ParmChecksumFailEvent);
                    }
                    if (Route[i].ChangedHex54ForceArmPerInsEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 8, 1, PIFTypes.Bit, Route[i].Hex54ForceArmPerInsEvent);
                    }
                    if (Route[i].ChangedHex55FrcArmPerimeterDelayEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 4, 1, PIFTypes.Bit, Route[i].Hex55FrcArmPerimeterDelayEvent);
                    }
                    if (Route[i].ChangedHex56SPerInsArmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 2, 1, PIFTypes.Bit, Route[i].Hex56SPerInsArmEvent);
                    }
                    if (Route[i].ChangedHex57SPerDlyArmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 1, 1, PIFTypes.Bit, Route[i].Hex57SPerDlyArmEvent);
                    }
                    // Record byte 16 holds events 0x58 to 0x5F. 0x5F = 95 gives byte 5 + 11 = 16
                    // with mask 1.
                    if (Route[i].ChangedHex58PerInsEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 128, 1, PIFTypes.Bit, Route[i].Hex58PerInsEvent);
                    }
                    if (Route[i].ChangedHex59PerDlyEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 64, 1, PIFTypes.Bit, Route[i].Hex59PerDlyEvent);
                    }
                    if (Route[i].ChangedHex5AUserCodeDeleteEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 32, 1, PIFTypes.Bit, Route[i].Hex5AUserCodeDeleteEvent);
                    }
                    if (Route[i].ChangedHex5BPointBusRestoralEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 16, 1, PIFTypes.Bit, Route[i].Hex5BPointBusRestoralEvent);
                    }
                    if (Route[i].ChangedHex5CReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 8, 1, PIFTypes.Bit, Route[i].Hex5CReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex5DRFBattLowEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 4, 1, PIFTypes.Bit, Route[i].Hex5DRFBattLowEvent);
                    }
                    if (Route[i].ChangedHex5ERFBattRestoreEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 2, 1, PIFTypes.Bit, Route[i].Hex5ERFBattRestoreEvent);
                    }
                    if (Route[i].ChangedHex5FTamperRestoreEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 16, 1, 1, PIFTypes.Bit, Route[i].Hex5FTamperRestoreEvent);
                    }
                    // Record byte 17 holds events 0x60 to 0x67. 0x65 = 101 gives byte 5 + 12 = 17
                    // with mask 128 >> 5 = 4.
                    if (Route[i].ChangedHex60RFRcvrTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 128, 1, PIFTypes.Bit, Route[i].Hex60RFRcvrTroubleEvent);
                    }
                    if (Route[i].ChangedHex61ReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 64, 1, PIFTypes.Bit, Route[i].Hex61ReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex62ReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 32, 1, PIFTypes.Bit, Route[i].Hex62ReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex63ReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 16, 1, PIFTypes.Bit, Route[i].Hex63ReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex64ReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 8, 1, PIFTypes.Bit, Route[i].Hex64ReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex65RFExtraPointEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 4, 1, PIFTypes.Bit, Route[i].Hex65RFExtraPointEvent);
                    }
                    if (Route[i].ChangedHex66RFRcvrRestoreEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 2, 1, PIFTypes.Bit, Route[i].Hex66RFRcvrRestoreEvent);
                    }
                    if (Route[i].ChangedHex67RFInterferenceEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 17, 1, 1, PIFTypes.Bit, Route[i].Hex67RFInterferenceEvent);
                    }
                    // Record byte 18 holds events 0x68 to 0x6F. 0x6E = 110 gives byte 5 + 13 = 18
                    // with mask 128 >> 6 = 2.
                    if (Route[i].ChangedHex68ReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 128, 1, PIFTypes.Bit, Route[i].Hex68ReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex69ReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 64, 1, PIFTypes.Bit, Route[i].Hex69ReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex6AReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 32, 1, PIFTypes.Bit, Route[i].Hex6AReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex6BReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 16, 1, PIFTypes.Bit, Route[i].Hex6BReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex6CReservedEvent7112Only)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 8, 1, PIFTypes.Bit, Route[i].Hex6CReservedEvent7112Only);
                    }
                    if (Route[i].ChangedHex6DEquipmentRestoreEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 4, 1, PIFTypes.Bit, Route[i].Hex6DEquipmentRestoreEvent);
                    }
                    if (Route[i].ChangedHex6EAssignCardEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 2, 1, PIFTypes.Bit, Route[i].Hex6EAssignCardEvent);
                    }
                    if (Route[i].ChangedHex6FDeleteCardEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 18, 1, 1, PIFTypes.Bit, Route[i].Hex6FDeleteCardEvent);
                    }
                    // Record byte 19 holds events 0x70 to 0x77. 0x73 = 115 gives byte 5 + 14 = 19
                    // with mask 128 >> 3 = 16.
                    if (Route[i].ChangedHex70CycleDoorEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 128, 1, PIFTypes.Bit, Route[i].Hex70CycleDoorEvent);
                    }
                    if (Route[i].ChangedHex71DoorUnlockedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 64, 1, PIFTypes.Bit, Route[i].Hex71DoorUnlockedEvent);
                    }
                    if (Route[i].ChangedHex72DoorSecuredEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 32, 1, PIFTypes.Bit, Route[i].Hex72DoorSecuredEvent);
                    }
                    if (Route[i].ChangedHex73AccessDenied)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 16, 1, PIFTypes.Bit, Route[i].Hex73AccessDenied);
                    }
                    if (Route[i].ChangedHex74DoorLeftOpenEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 8, 1, PIFTypes.Bit, Route[i].Hex74DoorLeftOpenEvent);
                    }
                    if (Route[i].ChangedHex75DoorRequestEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 4, 1, PIFTypes.Bit, Route[i].Hex75DoorRequestEvent);
                    }
                    if (Route[i].ChangedHex76NetworkFailEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 2, 1, PIFTypes.Bit, Route[i].Hex76NetworkFailEvent);
                    }
                    if (Route[i].ChangedHex77NetworkRestoreEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 19, 1, 1, PIFTypes.Bit, Route[i].Hex77NetworkRestoreEvent);
                    }
                    // Record byte 20 holds events 0x78 to 0x7F. 0x7D = 125 gives byte 5 + 15 = 20
                    // with mask 128 >> 5 = 4.
                    if (Route[i].ChangedHex78NetworkCondition)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 128, 1, PIFTypes.Bit, Route[i].Hex78NetworkCondition);
                    }
                    if (Route[i].ChangedHex79EquipmentFail)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 64, 1, PIFTypes.Bit, Route[i].Hex79EquipmentFail);
                    }
                    if (Route[i].ChangedHex7ASSupervisionEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 32, 1, PIFTypes.Bit, Route[i].Hex7ASSupervisionEvt);
                    }
                    if (Route[i].ChangedHex7BFireSupervisionRestoral)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 16, 1, PIFTypes.Bit, Route[i].Hex7BFireSupervisionRestoral);
                    }
                    if (Route[i].ChangedHex7CFireSupervisionEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 8, 1, PIFTypes.Bit, Route[i].Hex7CFireSupervisionEvent);
                    }
                    if (Route[i].ChangedHex7DUnused)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 4, 1, PIFTypes.Bit, Route[i].Hex7DUnused);
                    }
                    if (Route[i].ChangedHex7EUnused)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 2, 1, PIFTypes.Bit, Route[i].Hex7EUnused);
                    }
                    if (Route[i].ChangedHex7FUnused)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 20, 1, 1, PIFTypes.Bit, Route[i].Hex7FUnused);
                    }
                    // Record byte 21 holds events 0x80 to 0x87. 0x80 = 128 gives byte 5 + 16 = 21
                    // with mask 128.
                    if (Route[i].ChangedHex80SFireSupervisionEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 128, 1, PIFTypes.Bit, Route[i].Hex80SFireSupervisionEvent);
                    }
                    if (Route[i].ChangedHex81ExtraAccountEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 64, 1, PIFTypes.Bit, Route[i].Hex81ExtraAccountEvent);
                    }
                    if (Route[i].ChangedHex82LowSignalStrengthEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 32, 1, PIFTypes.Bit, Route[i].Hex82LowSignalStrengthEvent);
                    }
                    if (Route[i].ChangedHex83RFReceiverTamperEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 16, 1, PIFTypes.Bit, Route[i].Hex83RFReceiverTamperEvent);
                    }
                    if (Route[i].ChangedHex84RFRcvrRestoreFromTamperEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 8, 1, PIFTypes.Bit, Route[i].Hex84RFRcvrRestoreFromTamperEvt);
                    }
                    if (Route[i].ChangedHex85SFireAlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 4, 1, PIFTypes.Bit, Route[i].Hex85SFireAlarmEvent);
                    }
                    if (Route[i].ChangedHex86SFireTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 2, 1, PIFTypes.Bit, Route[i].Hex86SFireTroubleEvent);
                    }
                    if (Route[i].ChangedHex87RFInterfaceRestoreEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 21, 1, 1, PIFTypes.Bit, Route[i].Hex87RFInterfaceRestoreEvent);
                    }
                    // Record byte 22 holds events 0x88 to 0x8F. 0x8A = 138 gives byte 5 + 17 = 22
                    // with mask 128 >> 2 = 32.
                    if (Route[i].ChangedHex88SRFBatteryLowEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 128, 1, PIFTypes.Bit, Route[i].Hex88SRFBatteryLowEvent);
                    }
                    if (Route[i].ChangedHex89SRFTamperAlarmEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 64, 1, PIFTypes.Bit, Route[i].Hex89SRFTamperAlarmEvt);
                    }
                    if (Route[i].ChangedHex8ASRFTamperTroubleEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 32, 1, PIFTypes.Bit, Route[i].Hex8ASRFTamperTroubleEvt);
                    }
                    if (Route[i].ChangedHex8BUndefinedAvailableForUse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 16, 1, PIFTypes.Bit, Route[i].Hex8BUndefinedAvailableForUse);
                    }
                    if (Route[i].ChangedHex8CUndefinedAvailableForUse)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 8, 1, PIFTypes.Bit, Route[i].Hex8CUndefinedAvailableForUse);
                    }
                    if (Route[i].ChangedHex8DSFireMissingEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 4, 1, PIFTypes.Bit, Route[i].Hex8DSFireMissingEvent);
                    }
                    if (Route[i].ChangedHex8ESMissingAlarmEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 2, 1, PIFTypes.Bit, Route[i].Hex8ESMissingAlarmEvent);
                    }
                    if (Route[i].ChangedHex8FSMissingTroubleEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 22, 1, 1, PIFTypes.Bit, Route[i].Hex8FSMissingTroubleEvent);
                    }
                    // Record byte 23 holds events 0x90 to 0x97 and is the last byte of the bitmap.
                    // For Route[3] it is image byte 5237 + 23 = 5260.
                    if (Route[i].ChangedHex90ReservedDoorForcedFutureAccessPanelSNot90005000)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 128, 1, PIFTypes.Bit, Route[i].Hex90ReservedDoorForcedFutureAccessPanelSNot90005000);
                    }
                    if (Route[i].ChangedHex91DoorLockedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 64, 1, PIFTypes.Bit, Route[i].Hex91DoorLockedEvent);
                    }
                    if (Route[i].ChangedHex92MissingFireSupvEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 32, 1, PIFTypes.Bit, Route[i].Hex92MissingFireSupvEvent);
                    }
                    if (Route[i].ChangedHex93MissingBurgSupvEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 16, 1, PIFTypes.Bit, Route[i].Hex93MissingBurgSupvEvent);
                    }
                    if (Route[i].ChangedHex94SMsngFireSupvEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 8, 1, PIFTypes.Bit, Route[i].Hex94SMsngFireSupvEvent);
                    }
                    if (Route[i].ChangedHex95SMsngSupvNonFirEvt)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 4, 1, PIFTypes.Bit, Route[i].Hex95SMsngSupvNonFirEvt);
                    }
                    if (Route[i].ChangedHex96SDoorLeftOpenEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 2, 1, PIFTypes.Bit, Route[i].Hex96SDoorLeftOpenEvent);
                    }
                    if (Route[i].ChangedHex97FailToExecuteEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 23, 1, 1, PIFTypes.Bit, Route[i].Hex97FailToExecuteEvent);
                    }
                    // CommFailRelay is a full byte at +24.
                    if (Route[i].ChangedCommFailRelay)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 24, 255, 8, PIFTypes.UINT8, Route[i].CommFailRelay);
                    }
                    // Record byte 25 is the last byte of the record. It holds seven option flags
                    // at masks 128 down to 2, plus HexA9UnverifiedEvent at mask 1. That last flag
                    // is placed by explicit position, not by the bitmap formula above. For
                    // Route[3] this byte is 5159 + 78 + 25 = 5262, just before Skeds.
                    if (Route[i].ChangedBuzzOnCommFail)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 128, 1, PIFTypes.Bit, Route[i].BuzzOnCommFail);
                    }
                    if (Route[i].ChangedCommFailRteNum)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 64, 1, PIFTypes.Bit, Route[i].CommFailRteNum);
                    }
                    if (Route[i].ChangedSendUserText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 32, 1, PIFTypes.Bit, Route[i].SendUserText);
                    }
                    if (Route[i].ChangedSendPointText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 16, 1, PIFTypes.Bit, Route[i].SendPointText);
                    }
                    if (Route[i].ChangedCustom)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 8, 1, PIFTypes.Bit, Route[i].Custom);
                    }
                    if (Route[i].ChangedCommTroubleModifierOfCommFail0x42)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 4, 1, PIFTypes.Bit, Route[i].CommTroubleModifierOfCommFail0x42);
                    }
                    if (Route[i].ChangedCommTroubleRestoreModifierOfCommRestore0x43)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 2, 1, PIFTypes.Bit, Route[i].CommTroubleRestoreModifierOfCommRestore0x43);
                    }
                    if (Route[i].ChangedHexA9UnverifiedEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 25, 1, 1, PIFTypes.Bit, Route[i].HexA9UnverifiedEvent);
                    }
                }

                // Sked records are 8 bytes each, from 5263 up to 5775. That is 512 bytes, room for
                // 64 records.
                iOffset = 5263;
                iLen = 8;
                for (i = 0; i < Skeds.Count(); i++)
                {
                    // Record byte 0 packs XOH at mask 128 and the seven weekdays at 64 down to 1,
                    // Sunday first and Saturday last.
                    if (Skeds[i].ChangedXOH)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 128, 1, PIFTypes.Bit, Skeds[i].XOH);
                    }
                    if (Skeds[i].ChangedSunday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 64, 1, PIFTypes.Bit, Skeds[i].Sunday);
                    }
                    if (Skeds[i].ChangedMonday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 32, 1, PIFTypes.Bit, Skeds[i].Monday);
                    }
                    if (Skeds[i].ChangedTuesday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 16, 1, PIFTypes.Bit, Skeds[i].Tuesday);
                    }
                    if (Skeds[i].ChangedWednesday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 8, 1, PIFTypes.Bit, Skeds[i].Wednesday);
                    }
                    if (Skeds[i].ChangedThursday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 4, 1, PIFTypes.Bit, Skeds[i].Thursday);
                    }
                    if (Skeds[i].ChangedFriday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 2, 1, PIFTypes.Bit, Skeds[i].Friday);
                    }
                    if (Skeds[i].ChangedSaturday)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 1, 1, PIFTypes.Bit, Skeds[i].Saturday);
                    }
                    // Record byte 1 holds four holiday index flags in the high nibble (masks 128
                    // to 16). DateMonth sits in the low nibble with mask 15, so it ranges 0 to 15.
                    if (Skeds[i].ChangedHolidayIndex0)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 128, 1, PIFTypes.Bit, Skeds[i].HolidayIndex0);
                    }
                    if (Skeds[i].ChangedHolidayIndex1)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 64, 1, PIFTypes.Bit, Skeds[i].HolidayIndex1);
                    }
                    if (Skeds[i].ChangedHolidayIndex2)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 32, 1, PIFTypes.Bit, Skeds[i].HolidayIndex2);
                    }
                    if (Skeds[i].ChangedHolidayIndex3)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 16, 1, PIFTypes.Bit, Skeds[i].HolidayIndex3);
                    }
                    if (Skeds[i].ChangedDateMonth)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 15, 4, PIFTypes.UINT8, Skeds[i].DateMonth);
                    }
                    // DateDay is written at record byte 2 with mask 31 (00011111), the low five
                    // bits of that byte.
                    if (Skeds[i].ChangedDateDay)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 31, 8, PIFTypes.UINT8, Skeds[i].DateDay);
                    }
                    // Record byte 3 holds three fields: TimeEditAkaAllowSkedEdit in the top bit,
                    // Reserved as three bits under mask 112 (01110000), and the time's upper
                    // nibble under mask 15.
                    if (Skeds[i].ChangedTimeEditAkaAllowSkedEdit)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 128, 1, PIFTypes.Bit, Skeds[i].TimeEditAkaAllowSkedEdit);
                    }
                    if (Skeds[i].ChangedReserved)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 112, 3, PIFTypes.UINT8, Skeds[i].Reserved);
                    }
                    // The time is split across two calls: a 4-bit upper part at byte 3 and an
                    // 8-bit lower part at byte 4, 12 bits in total. If the parts form one number
                    // with the nibble on top, minute 1439 is stored as 5 and 159, since 5 * 256 +
                    // 159 = 1439.
                    if (Skeds[i].ChangedTimeUpperNibbleOf12BitMinuteOfDay)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 15, 4, PIFTypes.UINT8, Skeds[i].TimeUpperNibbleOf12BitMinuteOfDay);
                    }
                    if (Skeds[i].ChangedTimeLowerByteOf12BitMinuteOfDay)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 255, 8, PIFTypes.UINT8, Skeds[i].TimeLowerByteOf12BitMinuteOfDay);
                    }
                    // FunctionCode at +5, Parameter1 at +6 and Parameter2 at +7 fill out the
                    // record. Skeds[63].Parameter2 lands at 5263 + 504 + 7 = 5774, the last byte
                    // before Shortcuts.
                    if (Skeds[i].ChangedFunctionCode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 255, 8, PIFTypes.UINT8, Skeds[i].FunctionCode);
                    }
                    if (Skeds[i].ChangedParameter1)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 255, 8, PIFTypes.UINT8, Skeds[i].Parameter1);
                    }
                    if (Skeds[i].ChangedParameter2)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 255, 8, PIFTypes.UINT8, Skeds[i].Parameter2);
                    }
                }


                // Shortcut records are 2 bytes each, from 5775 up to 5903. That is 128 bytes, room
                // for 64 records.
                iOffset = 5775;
                iLen = 2;
                for (i = 0; i < Shortcuts.Count(); i++)
                {
                    // Record byte 0 puts CustomCommand in the top bit and CustomCommandIndex in
                    // mask 63 (00111111). The index is six bits, 0 to 63, and is cast to byte.
                    if (Shortcuts[i].ChangedCustomCommand)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 128, 1, PIFTypes.Bit, Shortcuts[i].CustomCommand);
                    }
                    if (Shortcuts[i].ChangedCustomCommandIndex)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 63, 6, PIFTypes.UINT8, (byte)Shortcuts[i].CustomCommandIndex);
                    }
                    // KeypadMask fills record byte 1 with mask 255. Shortcuts[10].KeypadMask is at
                    // image byte 5775 + 20 + 1 = 5796.
                    if (Shortcuts[i].ChangedKeypadMask)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 255, 8, PIFTypes.UINT8, Shortcuts[i].KeypadMask);
                    }
                }

                // Level records are 4 bytes each, from 5903 up to 6223. That is 320 bytes, room
                // for 80 records.
                iOffset = 5903;
                iLen = 4;
                for (i = 0; i < Levels.Count(); i++)
                {
                    // Record byte 0 has one enable bit per area, Area0Enabled at mask 128 down to
                    // Area7Enabled at mask 1.
                    if (Levels[i].ChangedArea0Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 128, 1, PIFTypes.Bit, Levels[i].Area0Enabled);
                    }
                    if (Levels[i].ChangedArea1Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 64, 1, PIFTypes.Bit, Levels[i].Area1Enabled);
                    }
                    if (Levels[i].ChangedArea2Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 32, 1, PIFTypes.Bit, Levels[i].Area2Enabled);
                    }
                    if (Levels[i].ChangedArea3Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 16, 1, PIFTypes.Bit, Levels[i].Area3Enabled);
                    }
                    if (Levels[i].ChangedArea4Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 8, 1, PIFTypes.Bit, Levels[i].Area4Enabled);
                    }
                    if (Levels[i].ChangedArea5Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 4, 1, PIFTypes.Bit, Levels[i].Area5Enabled);
                    }
                    if (Levels[i].ChangedArea6Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 2, 1, PIFTypes.Bit, Levels[i].Area6Enabled);
                    }
                    if (Levels[i].ChangedArea7Enabled)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 1, 1, PIFTypes.Bit, Levels[i].Area7Enabled);
                    }
                    // Record byte 1 mirrors byte 0 for passcodes: Area0Passcode at 128 down to
                    // Area7Passcode at 1.
                    if (Levels[i].ChangedArea0Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 128, 1, PIFTypes.Bit, Levels[i].Area0Passcode);
                    }
                    if (Levels[i].ChangedArea1Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 64, 1, PIFTypes.Bit, Levels[i].Area1Passcode);
                    }
                    if (Levels[i].ChangedArea2Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 32, 1, PIFTypes.Bit, Levels[i].Area2Passcode);
                    }
                    if (Levels[i].ChangedArea3Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 16, 1, PIFTypes.Bit, Levels[i].Area3Passcode);
                    }
                    if (Levels[i].ChangedArea4Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 8, 1, PIFTypes.Bit, Levels[i].Area4Passcode);
                    }
                    if (Levels[i].ChangedArea5Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 4, 1, PIFTypes.Bit, Levels[i].Area5Passcode);
                    }
                    if (Levels[i].ChangedArea6Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 2, 1, PIFTypes.Bit, Levels[i].Area6Passcode);
                    }
                    if (Levels[i].ChangedArea7Passcode)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 1, 1, PIFTypes.Bit, Levels[i].Area7Passcode);
                    }
                    // Authority levels 1 to 15 span two bytes. Levels 1 to 7 use mask 128 >> n in
                    // byte 2, so level 1 is 64 and level 7 is 1. This method writes nothing into
                    // bit 128 of byte 2.
                    if (Levels[i].ChangedAuthorityLevel1)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 64, 1, PIFTypes.Bit, Levels[i].AuthorityLevel1);
                    }
                    if (Levels[i].ChangedAuthorityLevel2)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 32, 1, PIFTypes.Bit, Levels[i].AuthorityLevel2);
                    }
                    if (Levels[i].ChangedAuthorityLevel3)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 16, 1, PIFTypes.Bit, Levels[i].AuthorityLevel3);
                    }
                    if (Levels[i].ChangedAuthorityLevel4)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 8, 1, PIFTypes.Bit, Levels[i].AuthorityLevel4);
                    }
                    if (Levels[i].ChangedAuthorityLevel5)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 4, 1, PIFTypes.Bit, Levels[i].AuthorityLevel5);
                    }
                    if (Levels[i].ChangedAuthorityLevel6)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 2, 1, PIFTypes.Bit, Levels[i].AuthorityLevel6);
                    }
                    if (Levels[i].ChangedAuthorityLevel7)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 1, 1, PIFTypes.Bit, Levels[i].AuthorityLevel7);
                    }
                    // Levels 8 to 15 use mask 128 >> (n - 8) in byte 3, so level 8 is 128 and
                    // level 15 is 1.
                    if (Levels[i].ChangedAuthorityLevel8)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 128, 1, PIFTypes.Bit, Levels[i].AuthorityLevel8);
                    }
                    if (Levels[i].ChangedAuthorityLevel9)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 64, 1, PIFTypes.Bit, Levels[i].AuthorityLevel9);
                    }
                    if (Levels[i].ChangedAuthorityLevel10)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 32, 1, PIFTypes.Bit, Levels[i].AuthorityLevel10);
                    }
                    if (Levels[i].ChangedAuthorityLevel11)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 16, 1, PIFTypes.Bit, Levels[i].AuthorityLevel11);
                    }
                    if (Levels[i].ChangedAuthorityLevel12)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 8, 1, PIFTypes.Bit, Levels[i].AuthorityLevel12);
                    }
                    if (Levels[i].ChangedAuthorityLevel13)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 4, 1, PIFTypes.Bit, Levels[i].AuthorityLevel13);
                    }
                    if (Levels[i].ChangedAuthorityLevel14)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 2, 1, PIFTypes.Bit, Levels[i].AuthorityLevel14);
                    }
                    if (Levels[i].ChangedAuthorityLevel15Installer)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 1, 1, PIFTypes.Bit, Levels[i].AuthorityLevel15Installer);
                    }
                }

                // User class records are 8 bytes each, from 6223 up to 8223. That is 2000 bytes,
                // room for 250 records. Each record holds a 3-byte passcode, a group nibble in
                // byte 3, and 4 bytes of area levels at +4 through +7.
                iOffset = 6223;
                iLen = 8;
                for (i = 0; i < UserClass.Count(); i++)
                {
                    if (UserClass[i].ChangedPasscode)
                    {
                        // Passcode is 24 bits, bytes +0 to +2, and uses the
                        // ASCIIHexRightJustifiedZeroPadded type rather than the plain ASCIIHex
                        // used elsewhere.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 15, 24, PIFTypes.ASCIIHexRightJustifiedZeroPadded, UserClass[i].Passcode);
                    }
                    if (UserClass[i].ChangedUserGroup)
                    {
                        // UserGroup takes the low nibble of record byte 3 (mask 15), so it ranges
                        // 0 to 15.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 15, 4, PIFTypes.UINT8, UserClass[i].UserGroup);
                    }
                    if (UserClass[i].ChangedAreaLevels)
                    {
                        // AreaLevels is read through a cast to _UserClassItem. A record of another
                        // type makes the cast throw InvalidCastException, which the catch wraps.
                        // It is written as 32 bits, covering bytes +4 to +7.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 15, 32, PIFTypes.ASCIIHex, ((_UserClassItem)UserClass[i]).AreaLevels);
                    }
                }

                // Door records are 13 bytes each, from 8223 up to 8327. That is 104 bytes, room
                // for 8 records. Door[7] starts at 8223 + 91 = 8314.
                iOffset = 8223;
                iLen = 13;
                for (i = 0; i < Door.Count(); i++)
                {
                    // Record byte 0 holds eight one-bit door options, from Supervised at 128 down
                    // to FireUnlock at 1.
                    if (Door[i].ChangedSupervised)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 128, 1, PIFTypes.Bit, Door[i].Supervised);
                    }
                    if (Door[i].ChangedRTEStrikeShuntEnable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 64, 1, PIFTypes.Bit, Door[i].RTEStrikeShuntEnable);
                    }
                    if (Door[i].ChangedHoldDoorOpenAtDisarm)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 32, 1, PIFTypes.Bit, Door[i].HoldDoorOpenAtDisarm);
                    }
                    if (Door[i].ChangedReserved)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 16, 1, PIFTypes.Bit, Door[i].Reserved);
                    }
                    if (Door[i].ChangedDeactivateStrikeOnOpen)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 8, 1, PIFTypes.Bit, Door[i].DeactivateStrikeOnOpen);
                    }
                    if (Door[i].ChangedDisarmOnOpen)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 4, 1, PIFTypes.Bit, Door[i].DisarmOnOpen);
                    }
                    if (Door[i].ChangedRTXStrikeShuntEnable)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 2, 1, PIFTypes.Bit, Door[i].RTXStrikeShuntEnable);
                    }
                    if (Door[i].ChangedFireUnlock)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 1, 1, PIFTypes.Bit, Door[i].FireUnlock);
                    }
                    // Record byte 1 holds eight event and shunt flags, from AccessGrantedEvents at
                    // 128 down to REXShuntOnly at 1.
                    if (Door[i].ChangedAccessGrantedEvents)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 128, 1, PIFTypes.Bit, Door[i].AccessGrantedEvents);
                    }
                    if (Door[i].ChangedAccessDenyEvents)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 64, 1, PIFTypes.Bit, Door[i].AccessDenyEvents);
                    }
                    if (Door[i].ChangedDoorLeftOpenEvents)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 32, 1, PIFTypes.Bit, Door[i].DoorLeftOpenEvents);
                    }
                    if (Door[i].ChangedReserved1)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 16, 1, PIFTypes.Bit, Door[i].Reserved1);
                    }
                    if (Door[i].ChangedRTEShuntOnly)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 8, 1, PIFTypes.Bit, Door[i].RTEShuntOnly);
                    }
                    if (Door[i].ChangedRTEEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 4, 1, PIFTypes.Bit, Door[i].RTEEvent);
                    }
                    if (Door[i].ChangedREXEvent)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 2, 1, PIFTypes.Bit, Door[i].REXEvent);
                    }
                    if (Door[i].ChangedREXShuntOnly)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 1, 1, PIFTypes.Bit, Door[i].REXShuntOnly);
                    }
                    // Record byte 2 holds CardFormat in the high nibble, cast to byte, and
                    // CloseDebounceCount in the low nibble. Each ranges 0 to 15.
                    if (Door[i].ChangedCardFormat)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 240, 4, PIFTypes.UINT8, (byte)Door[i].CardFormat);
                    }
                    if (Door[i].ChangedCloseDebounceCount)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 15, 4, PIFTypes.UINT8, Door[i].CloseDebounceCount);
                    }
                    // Record byte 3 splits into the two reader area nibbles: reader 1 in mask 240
                    // and reader 2 in mask 15.
                    if (Door[i].ChangedReader1AreaEntry)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 240, 4, PIFTypes.UINT8, Door[i].Reader1AreaEntry);
                    }
                    if (Door[i].ChangedReader2EnterArea)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 15, 4, PIFTypes.UINT8, Door[i].Reader2EnterArea);
                    }
                    // Record bytes 4 to 9 are six full bytes: four periods (strike, buzz, entry
                    // and warn entry), then the door contact and interlock point numbers.
                    if (Door[i].ChangedDoorStrikePeriod)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 255, 8, PIFTypes.UINT8, Door[i].DoorStrikePeriod);
                    }
                    if (Door[i].ChangedDoorBuzzPeriod)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 255, 8, PIFTypes.UINT8, Door[i].DoorBuzzPeriod);
                    }
                    if (Door[i].ChangedDoorEntryPeriod)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 6, 255, 8, PIFTypes.UINT8, Door[i].DoorEntryPeriod);
                    }
                    if (Door[i].ChangedDoorWarnEntryPeriod)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 7, 255, 8, PIFTypes.UINT8, Door[i].DoorWarnEntryPeriod);
                    }
                    if (Door[i].ChangedDoorContactPointNum)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 8, 255, 8, PIFTypes.UINT8, Door[i].DoorContactPointNum);
                    }
                    if (Door[i].ChangedInterlockPointNum)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 9, 255, 8, PIFTypes.UINT8, Door[i].InterlockPointNum);
                    }
                    // Record byte 10 puts CustomFunction in the top bit and CustomFunctionIndex in
                    // the low seven bits (mask 127), so the index ranges 0 to 127.
                    if (Door[i].ChangedCustomFunction)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 128, 1, PIFTypes.Bit, Door[i].CustomFunction);
                    }
                    if (Door[i].ChangedCustomFunctionIndex)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 127, 7, PIFTypes.UINT8, Door[i].CustomFunctionIndex);
                    }
                    // Record byte 11 splits into WhichKeypadScopeToFollow in the high nibble and
                    // OpenDebounceCount in the low nibble.
                    if (Door[i].ChangedWhichKeypadScopeToFollow)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 240, 4, PIFTypes.UINT8, Door[i].WhichKeypadScopeToFollow);
                    }
                    if (Door[i].ChangedOpenDebounceCount)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 11, 15, 4, PIFTypes.UINT8, Door[i].OpenDebounceCount);
                    }
                }

                // Device records are 6 bytes each, from 8327 up to 8399. That is 72 bytes, room
                // for 12 records.
                iOffset = 8327;
                iLen = 6;
                for (i = 0; i < Device.Count(); i++)
                {
                    // Record byte 0 packs four fields: DeviceSupervised at mask 128, DeviceType in
                    // mask 112 (three bits, 0 to 7), DeviceDependent0_08 as one bit under mask 8
                    // passed as UINT8, and DeviceDependent0_07 in the low three bits (mask 7).
                    if (Device[i].ChangedDeviceSupervised)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 128, 1, PIFTypes.Bit, Device[i].DeviceSupervised);
                    }
                    if (Device[i].ChangedDeviceType)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 112, 3, PIFTypes.UINT8, Device[i].DeviceType);
                    }
                    if (Device[i].ChangedDeviceDependent0_08)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 8, 1, PIFTypes.UINT8, Device[i].DeviceDependent0_08);
                    }
                    if (Device[i].ChangedDeviceDependent0_07)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 7, 3, PIFTypes.UINT8, Device[i].DeviceDependent0_07);
                    }
                    // Record byte 1 splits into two nibbles whose names give the mask:
                    // DeviceDependent1_F0 uses 0xF0 = 240 and DeviceDependent1_0F uses 0x0F = 15.
                    if (Device[i].ChangedDeviceDependent1_F0)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 240, 4, PIFTypes.UINT8, Device[i].DeviceDependent1_F0);
                    }
                    if (Device[i].ChangedDeviceDependent1_0F)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 1, 15, 4, PIFTypes.UINT8, Device[i].DeviceDependent1_0F);
                    }
                    // Record byte 2 is a single full-byte value.
                    if (Device[i].ChangedKeypadFailRelayReservedButCodedDoneInPanel)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 2, 255, 8, PIFTypes.UINT8, Device[i].KeypadFailRelayReservedButCodedDoneInPanel);
                    }
                    // Bytes 3 to 5 are per-bit fields whose names end in their byte and hex mask.
                    // DeviceDependent3_80 is byte 3 with mask 0x80 = 128, and DeviceDependent5_04
                    // is byte 5 with mask 4.
                    if (Device[i].ChangedDeviceDependent3_80)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 128, 1, PIFTypes.Bit, Device[i].DeviceDependent3_80);
                    }
                    if (Device[i].ChangedDeviceDependent3_40)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 64, 1, PIFTypes.Bit, Device[i].DeviceDependent3_40);
                    }
                    if (Device[i].ChangedDeviceDependent3_20)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 32, 1, PIFTypes.Bit, Device[i].DeviceDependent3_20);
                    }
                    if (Device[i].ChangedDeviceDependent3_10)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 16, 1, PIFTypes.Bit, Device[i].DeviceDependent3_10);
                    }
                    if (Device[i].ChangedDeviceDependent3_08)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 8, 1, PIFTypes.Bit, Device[i].DeviceDependent3_08);
                    }
                    if (Device[i].ChangedDeviceDependent3_04)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 4, 1, PIFTypes.Bit, Device[i].DeviceDependent3_04);
                    }
                    if (Device[i].ChangedDeviceDependent3_02)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 2, 1, PIFTypes.Bit, Device[i].DeviceDependent3_02);
                    }
                    if (Device[i].ChangedDeviceDependent3_01)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 3, 1, 1, PIFTypes.Bit, Device[i].DeviceDependent3_01);
                    }
                    // Record byte 4 follows the same naming, from DeviceDependent4_80 at 128 down
                    // to DeviceDependent4_01 at 1.
                    if (Device[i].ChangedDeviceDependent4_80)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 128, 1, PIFTypes.Bit, Device[i].DeviceDependent4_80);
                    }
                    if (Device[i].ChangedDeviceDependent4_40)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 64, 1, PIFTypes.Bit, Device[i].DeviceDependent4_40);
                    }
                    if (Device[i].ChangedDeviceDependent4_20)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 32, 1, PIFTypes.Bit, Device[i].DeviceDependent4_20);
                    }
                    if (Device[i].ChangedDeviceDependent4_10)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 16, 1, PIFTypes.Bit, Device[i].DeviceDependent4_10);
                    }
                    if (Device[i].ChangedDeviceDependent4_08)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 8, 1, PIFTypes.Bit, Device[i].DeviceDependent4_08);
                    }
                    if (Device[i].ChangedDeviceDependent4_04)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 4, 1, PIFTypes.Bit, Device[i].DeviceDependent4_04);
                    }
                    if (Device[i].ChangedDeviceDependent4_02)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 2, 1, PIFTypes.Bit, Device[i].DeviceDependent4_02);
                    }
                    if (Device[i].ChangedDeviceDependent4_01)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 4, 1, 1, PIFTypes.Bit, Device[i].DeviceDependent4_01);
                    }
                    // Record byte 5 is the last of the record. For Device[11] it is image byte
                    // 8327 + 66 + 5 = 8398, just before AuxParameters at 8399.
                    if (Device[i].ChangedDeviceDependent5_80)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 128, 1, PIFTypes.Bit, Device[i].DeviceDependent5_80);
                    }
                    if (Device[i].ChangedDeviceDependent5_40)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 64, 1, PIFTypes.Bit, Device[i].DeviceDependent5_40);
                    }
                    if (Device[i].ChangedDeviceDependent5_20)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 32, 1, PIFTypes.Bit, Device[i].DeviceDependent5_20);
                    }
                    if (Device[i].ChangedDeviceDependent5_10)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 16, 1, PIFTypes.Bit, Device[i].DeviceDependent5_10);
                    }
                    if (Device[i].ChangedDeviceDependent5_08)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 8, 1, PIFTypes.Bit, Device[i].DeviceDependent5_08);
                    }
                    if (Device[i].ChangedDeviceDependent5_04)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 4, 1, PIFTypes.Bit, Device[i].DeviceDependent5_04);
                    }
                    if (Device[i].ChangedDeviceDependent5_02)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 2, 1, PIFTypes.Bit, Device[i].DeviceDependent5_02);
                    }
                    if (Device[i].ChangedDeviceDependent5_01)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 1, 1, PIFTypes.Bit, Device[i].DeviceDependent5_01);
                    }

                }

                // AuxParameters is a single record from 8399 up to the user names at 8543. That is
                // 144 bytes, and the highest position written here is +139 (image byte 8538).
                iOffset = 8399;
                // Byte +0 packs five fields: EnableHomeAutomation at 128, the baud rate in mask
                // 112 (three bits, 0 to 7), parity and stop bits in mask 12 (two bits, 0 to 3),
                // supervision at 2, and D7212PanelID at 1.
                if (AuxParameters.ChangedEnableHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 0, 128, 1, PIFTypes.Bit, AuxParameters.EnableHomeAutomation);
                }
                if (AuxParameters.ChangedBaudRateForHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 0, 112, 3, PIFTypes.UINT8, AuxParameters.BaudRateForHomeAutomation);
                }
                if (AuxParameters.ChangedParityStopBitForHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 0, 12, 2, PIFTypes.UINT8, AuxParameters.ParityStopBitForHomeAutomation);
                }
                if (AuxParameters.ChangedSuperviseHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 0, 2, 1, PIFTypes.Bit, AuxParameters.SuperviseHomeAutomation);
                }
                if (AuxParameters.ChangedD7212PanelID)
                {
                    oAssembler.ToPIF(iOffset + 0, 1, 1, PIFTypes.Bit, AuxParameters.D7212PanelID);
                }
                // Byte +1 holds the RTS control in mask 12 and the DTR control in mask 3, two bits
                // each. The DTR value is cast to byte.
                if (AuxParameters.ChangedRTSControlForHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 1, 12, 2, PIFTypes.UINT8, AuxParameters.RTSControlForHomeAutomation);
                }
                if (AuxParameters.ChangedDTRControlForHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 1, 3, 2, PIFTypes.UINT8, (byte)AuxParameters.DTRControlForHomeAutomation);
                }
                // The default status poll rate fills byte +2 with mask 255.
                if (AuxParameters.ChangedDefaultStatusPollRateForHomeAutomation)
                {
                    oAssembler.ToPIF(iOffset + 2, 255, 8, PIFTypes.UINT8, AuxParameters.DefaultStatusPollRateForHomeAutomation);
                }
                // EnableHighSpeed takes the top bit of byte +3. Byte +4 holds the callback flag at
                // 128 and EnableExternalModem at 32.
                if (AuxParameters.ChangedEnableHighSpeed)
                {
                    oAssembler.ToPIF(iOffset + 3, 128, 1, PIFTypes.Bit, AuxParameters.EnableHighSpeed);
                }
                if (AuxParameters.ChangedRPSCallBackForHighSpeedRPS)
                {
                    oAssembler.ToPIF(iOffset + 4, 128, 1, PIFTypes.Bit, AuxParameters.RPSCallBackForHighSpeedRPS);
                }
                if (AuxParameters.ChangedEnableExternalModem)
                {
                    oAssembler.ToPIF(iOffset + 4, 32, 1, PIFTypes.Bit, AuxParameters.EnableExternalModem);
                }
                // ModemInitString is 96 bits (12 bytes) at +5 through +16, image 8404 to 8415,
                // passed as ASCII with mask 0.
                if (AuxParameters.ChangedModemInitString)
                {
                    oAssembler.ToPIF(iOffset + 5, 0, 96, PIFTypes.ASCII, AuxParameters.ModemInitString);
                }
                // Byte +17 splits into the high-speed answer counts, armed in the high nibble and
                // disarmed in the low, each 0 to 15.
                if (AuxParameters.ChangedAnswerArmedForHighSpeedRPS)
                {
                    oAssembler.ToPIF(iOffset + 17, 240, 4, PIFTypes.UINT8, AuxParameters.AnswerArmedForHighSpeedRPS);
                }
                if (AuxParameters.ChangedAnswerDisArmedForHighSpeedRPS)
                {
                    oAssembler.ToPIF(iOffset + 17, 15, 4, PIFTypes.UINT8, AuxParameters.AnswerDisArmedForHighSpeedRPS);
                }
                // EarlyAmbushTime fills byte +18, image 8417.
                if (AuxParameters.ChangedEarlyAmbushTime)
                {
                    oAssembler.ToPIF(iOffset + 18, 255, 8, PIFTypes.UINT8, AuxParameters.EarlyAmbushTime);
                }
                // Byte +19 mirrors byte +0 for the alternate path: enable at 128, baud in mask
                // 112, and parity in mask 12. It also carries SecondAmbushCode at mask 2.
                if (AuxParameters.ChangedEnableAlternateCommunications)
                {
                    oAssembler.ToPIF(iOffset + 19, 128, 1, PIFTypes.Bit, AuxParameters.EnableAlternateCommunications);
                }
                if (AuxParameters.ChangedBaudRateforAlternateCommPath)
                {
                    oAssembler.ToPIF(iOffset + 19, 112, 3, PIFTypes.UINT8, AuxParameters.BaudRateforAlternateCommPath);
                }
                if (AuxParameters.ChangedParityStopBitforAlternateCommPath)
                {
                    oAssembler.ToPIF(iOffset + 19, 12, 2, PIFTypes.UINT8, AuxParameters.ParityStopBitforAlternateCommPath);
                }
                if (AuxParameters.ChangedSecondAmbushCode)
                {
                    oAssembler.ToPIF(iOffset + 19, 2, 1, PIFTypes.Bit, AuxParameters.SecondAmbushCode);
                }
                // Byte +20 mirrors byte +1 for the alternate path, with RTS in mask 12 and DTR in
                // mask 3.
                if (AuxParameters.ChangedRTSControlForAlternateCommunicationsPath)
                {
                    oAssembler.ToPIF(iOffset + 20, 12, 2, PIFTypes.UINT8, AuxParameters.RTSControlForAlternateCommunicationsPath);
                }
                if (AuxParameters.ChangedDTRControlForAlternateCommunicationsPath)
                {
                    oAssembler.ToPIF(iOffset + 20, 3, 2, PIFTypes.UINT8, (byte)AuxParameters.DTRControlForAlternateCommunicationsPath);
                }
                // Byte +21 holds the two supervision flags at masks 8 and 4.
                if (AuxParameters.ChangedSuperviseCommDeviceAtSDI88)
                {
                    oAssembler.ToPIF(iOffset + 21, 8, 1, PIFTypes.Bit, AuxParameters.SuperviseCommDeviceAtSDI88);
                }
                if (AuxParameters.ChangedSuperviseCommDeviceAtSDI92)
                {
                    oAssembler.ToPIF(iOffset + 21, 4, 1, PIFTypes.Bit, AuxParameters.SuperviseCommDeviceAtSDI92);
                }
                // ModemDialStringforHighSPeedRPS is 192 bits (24 bytes) at +25 through +48,
                // written as ASCII.
                if (AuxParameters.ChangedModemDialStringforHighSPeedRPS)
                {
                    oAssembler.ToPIF(iOffset + 25, 255, 192, PIFTypes.ASCII, AuxParameters.ModemDialStringforHighSPeedRPS);
                }
                // The four 16-bit heartbeat poll rates sit two bytes apart: path n at +48 + 2n, so
                // path 1 is at +50 and path 4 at +56.
                if (AuxParameters.ChangedPollRateHeartbeatForPath1)
                {
                    oAssembler.ToPIF(iOffset + 50, 65535, 16, PIFTypes.UINT16, AuxParameters.PollRateHeartbeatForPath1);
                }
                if (AuxParameters.ChangedPollRateHeartbeatForPath2)
                {
                    oAssembler.ToPIF(iOffset + 52, 65535, 16, PIFTypes.UINT16, AuxParameters.PollRateHeartbeatForPath2);
                }
                if (AuxParameters.ChangedPollRateHeartbeatForPath3)
                {
                    oAssembler.ToPIF(iOffset + 54, 65535, 16, PIFTypes.UINT16, AuxParameters.PollRateHeartbeatForPath3);
                }
                if (AuxParameters.ChangedPollRateHeartbeatForPath4)
                {
                    oAssembler.ToPIF(iOffset + 56, 65535, 16, PIFTypes.UINT16, AuxParameters.PollRateHeartbeatForPath4);
                }
                // The ACK wait times follow the same pattern at +56 + 2n, so path 1 is at +58 and
                // path 4 at +64.
                if (AuxParameters.ChangedACKWaitTimeForPath1)
                {
                    oAssembler.ToPIF(iOffset + 58, 65535, 16, PIFTypes.UINT16, AuxParameters.ACKWaitTimeForPath1);
                }
                if (AuxParameters.ChangedACKWaitTimeForPath2)
                {
                    oAssembler.ToPIF(iOffset + 60, 65535, 16, PIFTypes.UINT16, AuxParameters.ACKWaitTimeForPath2);
                }
                if (AuxParameters.ChangedACKWaitTimeForPath3)
                {
                    oAssembler.ToPIF(iOffset + 62, 65535, 16, PIFTypes.UINT16, AuxParameters.ACKWaitTimeForPath3);
                }
                if (AuxParameters.ChangedACKWaitTimeForPath4)
                {
                    oAssembler.ToPIF(iOffset + 64, 65535, 16, PIFTypes.UINT16, AuxParameters.ACKWaitTimeForPath4);
                }
                // The retry counts are single bytes at +65 + n, so path 1 is at +66 and path 4 at
                // +69.
                if (AuxParameters.ChangedRetryCountHeartbeatForPath1)
                {
                    oAssembler.ToPIF(iOffset + 66, 255, 8, PIFTypes.UINT8, AuxParameters.RetryCountHeartbeatForPath1);
                }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath2)
                {
                    oAssembler.ToPIF(iOffset + 67, 255, 8, PIFTypes.UINT8, AuxParameters.RetryCountHeartbeatForPath2);
                }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath3)
                {
                    oAssembler.ToPIF(iOffset + 68, 255, 8, PIFTypes.UINT8, AuxParameters.RetryCountHeartbeatForPath3);
                }
                if (AuxParameters.ChangedRetryCountHeartbeatForPath4)
                {
                    oAssembler.ToPIF(iOffset + 69, 255, 8, PIFTypes.UINT8, AuxParameters.RetryCountHeartbeatForPath4);
                }
                // The IP values are passed with a 32-bit width, 4 bytes each. Route 1 is at +70,
                // then +74, +78 and +82. RPSIPForCmd43Callback follows at +86 and ends at +89.
                if (AuxParameters.ChangedIPForCentralAlternatePathRoute1)
                {
                    oAssembler.ToPIF(iOffset + 70, 0, 32, PIFTypes.UINT16, AuxParameters.IPForCentralAlternatePathRoute1);
                }
                if (AuxParameters.ChangedIPForCentralAlternatePathRoute2)
                {
                    oAssembler.ToPIF(iOffset + 74, 0, 32, PIFTypes.UINT16, AuxParameters.IPForCentralAlternatePathRoute2);
                }
                if (AuxParameters.ChangedIPForCentralAlternatePathRoute3)
                {
                    oAssembler.ToPIF(iOffset + 78, 0, 32, PIFTypes.UINT16, AuxParameters.IPForCentralAlternatePathRoute3);
                }
                if (AuxParameters.ChangedIPForCentralAlternatePathRoute4)
                {
                    oAssembler.ToPIF(iOffset + 82, 0, 32, PIFTypes.UINT16, AuxParameters.IPForCentralAlternatePathRoute4);
                }
                if (AuxParameters.ChangedRPSIPForCmd43Callback)
                {
                    oAssembler.ToPIF(iOffset + 86, 0, 32, PIFTypes.UINT16, AuxParameters.RPSIPForCmd43Callback);
                }
                // RPSPathPortNumber is 16 bits at +90 and +91, right after the last IP value.
                if (AuxParameters.ChangedRPSPathPortNumber)
                {
                    oAssembler.ToPIF(iOffset + 90, 65535, 16, PIFTypes.UINT16, AuxParameters.RPSPathPortNumber);
                }
                // CrossZoneTimer fills byte +92.
                if (AuxParameters.ChangedCrossZoneTimer)
                {
                    oAssembler.ToPIF(iOffset + 92, 255, 8, PIFTypes.UINT8, AuxParameters.CrossZoneTimer);
                }
                // Point group k (1 to 31) sits in byte +96 + (k - 1) / 2, taking the high nibble
                // (240) when k is odd and the low nibble (15) when k is even. Group 20 gives +96 +
                // 9 = +105 in the low nibble. Each group value ranges 0 to 15.
                if (AuxParameters.ChangedPoint1Thru8_Group1)
                {
                    oAssembler.ToPIF(iOffset + 96, 240, 4, PIFTypes.UINT8, AuxParameters.Point1Thru8_Group1);
                }
                if (AuxParameters.ChangedPoint9Thru16_Group2)
                {
                    oAssembler.ToPIF(iOffset + 96, 15, 4, PIFTypes.UINT8, AuxParameters.Point9Thru16_Group2);
                }
                if (AuxParameters.ChangedPoint17Thru24_Group3)
                {
                    oAssembler.ToPIF(iOffset + 97, 240, 4, PIFTypes.UINT8, AuxParameters.Point17Thru24_Group3);
                }
                if (AuxParameters.ChangedPoint25Thru32_Group4)
                {
                    oAssembler.ToPIF(iOffset + 97, 15, 4, PIFTypes.UINT8, AuxParameters.Point25Thru32_Group4);
                }
                if (AuxParameters.ChangedPoint33Thru40_Group5)
                {
                    oAssembler.ToPIF(iOffset + 98, 240, 4, PIFTypes.UINT8, AuxParameters.Point33Thru40_Group5);
                }
                if (AuxParameters.ChangedPoint41Thru48_Group6)
                {
                    oAssembler.ToPIF(iOffset + 98, 15, 4, PIFTypes.UINT8, AuxParameters.Point41Thru48_Group6);
                }
                if (AuxParameters.ChangedPoint49Thru56_Group7)
                {
                    oAssembler.ToPIF(iOffset + 99, 240, 4, PIFTypes.UINT8, AuxParameters.Point49Thru56_Group7);
                }
                if (AuxParameters.ChangedPoint57Thru64_Group8)
                {
                    oAssembler.ToPIF(iOffset + 99, 15, 4, PIFTypes.UINT8, AuxParameters.Point57Thru64_Group8);
                }
                if (AuxParameters.ChangedPoint65hru72_Group9)
                {
                    oAssembler.ToPIF(iOffset + 100, 240, 4, PIFTypes.UINT8, AuxParameters.Point65hru72_Group9);
                }
                if (AuxParameters.ChangedPoint73Thru80_Group10)
                {
                    oAssembler.ToPIF(iOffset + 100, 15, 4, PIFTypes.UINT8, AuxParameters.Point73Thru80_Group10);
                }
                if (AuxParameters.ChangedPoint81Thru88_Group11)
                {
                    oAssembler.ToPIF(iOffset + 101, 240, 4, PIFTypes.UINT8, AuxParameters.Point81Thru88_Group11);
                }
                if (AuxParameters.ChangedPoint89Thru96_Group12)
                {
                    oAssembler.ToPIF(iOffset + 101, 15, 4, PIFTypes.UINT8, AuxParameters.Point89Thru96_Group12);
                }
                if (AuxParameters.ChangedPoint97Thru104_Group13)
                {
                    oAssembler.ToPIF(iOffset + 102, 240, 4, PIFTypes.UINT8, AuxParameters.Point97Thru104_Group13);
                }
                if (AuxParameters.ChangedPoint105Thru112_Group14)
                {
                    oAssembler.ToPIF(iOffset + 102, 15, 4, PIFTypes.UINT8, AuxParameters.Point105Thru112_Group14);
                }
                if (AuxParameters.ChangedPoint113Thru120_Group15)
                {
                    oAssembler.ToPIF(iOffset + 103, 240, 4, PIFTypes.UINT8, AuxParameters.Point113Thru120_Group15);
                }
                if (AuxParameters.ChangedPoint121Thru128_Group16)
                {
                    oAssembler.ToPIF(iOffset + 103, 15, 4, PIFTypes.UINT8, AuxParameters.Point121Thru128_Group16);
                }
                if (AuxParameters.ChangedPoint129Thru136_Group17)
                {
                    oAssembler.ToPIF(iOffset + 104, 240, 4, PIFTypes.UINT8, AuxParameters.Point129Thru136_Group17);
                }
                if (AuxParameters.ChangedPoint137Thru144_Group18)
                {
                    oAssembler.ToPIF(iOffset + 104, 15, 4, PIFTypes.UINT8, AuxParameters.Point137Thru144_Group18);
                }
                if (AuxParameters.ChangedPoint145Thru152_Group19)
                {
                    oAssembler.ToPIF(iOffset + 105, 240, 4, PIFTypes.UINT8, AuxParameters.Point145Thru152_Group19);
                }
                if (AuxParameters.ChangedPoint153Thru160_Group20)
                {
                    oAssembler.ToPIF(iOffset + 105, 15, 4, PIFTypes.UINT8, AuxParameters.Point153Thru160_Group20);
                }
                if (AuxParameters.ChangedPoint161Thru168_Group21)
                {
                    oAssembler.ToPIF(iOffset + 106, 240, 4, PIFTypes.UINT8, AuxParameters.Point161Thru168_Group21);
                }
                if (AuxParameters.ChangedPoint169Thru176_Group22)
                {
                    oAssembler.ToPIF(iOffset + 106, 15, 4, PIFTypes.UINT8, AuxParameters.Point169Thru176_Group22);
                }
                if (AuxParameters.ChangedPoint177Thru184_Group23)
                {
                    oAssembler.ToPIF(iOffset + 107, 240, 4, PIFTypes.UINT8, AuxParameters.Point177Thru184_Group23);
                }
                if (AuxParameters.ChangedPoint185Thru192_Group24)
                {
                    oAssembler.ToPIF(iOffset + 107, 15, 4, PIFTypes.UINT8, AuxParameters.Point185Thru192_Group24);
                }
                if (AuxParameters.ChangedPoint193Thru200_Group25)
                {
                    oAssembler.ToPIF(iOffset + 108, 240, 4, PIFTypes.UINT8, AuxParameters.Point193Thru200_Group25);
                }
                if (AuxParameters.ChangedPoint201Thru208_Group26)
                {
                    oAssembler.ToPIF(iOffset + 108, 15, 4, PIFTypes.UINT8, AuxParameters.Point201Thru208_Group26);
                }
                if (AuxParameters.ChangedPoint209Thru216_Group27)
                {
                    oAssembler.ToPIF(iOffset + 109, 240, 4, PIFTypes.UINT8, AuxParameters.Point209Thru216_Group27);
                }
                if (AuxParameters.ChangedPoint217Thru224_Group28)
                {
                    oAssembler.ToPIF(iOffset + 109, 15, 4, PIFTypes.UINT8, AuxParameters.Point217Thru224_Group28);
                }
                if (AuxParameters.ChangedPoint225Thru232_Group29)
                {
                    oAssembler.ToPIF(iOffset + 110, 240, 4, PIFTypes.UINT8, AuxParameters.Point225Thru232_Group29);
                }
                if (AuxParameters.ChangedPoint233Thru240_Group30)
                {
                    oAssembler.ToPIF(iOffset + 110, 15, 4, PIFTypes.UINT8, AuxParameters.Point233Thru240_Group30);
                }
                if (AuxParameters.ChangedPoint241Thru248_Group31)
                {
                    // Group 31 is written to the high nibble of +111.
                    oAssembler.ToPIF(iOffset + 111, 240, 4, PIFTypes.UINT8, AuxParameters.Point241Thru248_Group31);
                }
                // TwoWireSmokePoint fills byte +112. The DST calendar, advance hour and reverse
                // hour follow at +113, +114 and +115.
                if (AuxParameters.ChangedTwoWireSmokePoint)
                {
                    oAssembler.ToPIF(iOffset + 112, 255, 8, PIFTypes.UINT8, AuxParameters.TwoWireSmokePoint);
                }
                if (AuxParameters.ChangedDSTCalendar)
                {
                    oAssembler.ToPIF(iOffset + 113, 255, 8, PIFTypes.UINT8, AuxParameters.DSTCalendar);
                }
                if (AuxParameters.ChangedDSTAdvanceHour)
                {
                    oAssembler.ToPIF(iOffset + 114, 255, 8, PIFTypes.UINT8, AuxParameters.DSTAdvanceHour);
                }
                if (AuxParameters.ChangedDSTReverseHour)
                {
                    oAssembler.ToPIF(iOffset + 115, 255, 8, PIFTypes.UINT8, AuxParameters.DSTReverseHour);
                }
                // Byte +117 holds eight one-bit options, from CrystalTimeAdjust at 128 down to
                // RG4FasterRate at 1.
                if (AuxParameters.ChangedCrystalTimeAdjust)
                {
                    oAssembler.ToPIF(iOffset + 117, 128, 1, PIFTypes.Bit, AuxParameters.CrystalTimeAdjust);
                }
                if (AuxParameters.ChangedPerimeterArmedOutput)
                {
                    oAssembler.ToPIF(iOffset + 117, 64, 1, PIFTypes.Bit, AuxParameters.PerimeterArmedOutput);
                }
                if (AuxParameters.ChangedEarlyAreaArmedOutput)
                {
                    oAssembler.ToPIF(iOffset + 117, 32, 1, PIFTypes.Bit, AuxParameters.EarlyAreaArmedOutput);
                }
                if (AuxParameters.ChangedFireSummaryOutputSustain)
                {
                    oAssembler.ToPIF(iOffset + 117, 16, 1, PIFTypes.Bit, AuxParameters.FireSummaryOutputSustain);
                }
                if (AuxParameters.ChangedRG1FasterRate)
                {
                    oAssembler.ToPIF(iOffset + 117, 8, 1, PIFTypes.Bit, AuxParameters.RG1FasterRate);
                }
                if (AuxParameters.ChangedRG2FasterRate)
                {
                    oAssembler.ToPIF(iOffset + 117, 4, 1, PIFTypes.Bit, AuxParameters.RG2FasterRate);
                }
                if (AuxParameters.ChangedRG3FasterRate)
                {
                    oAssembler.ToPIF(iOffset + 117, 2, 1, PIFTypes.Bit, AuxParameters.RG3FasterRate);
                }
                if (AuxParameters.ChangedRG4FasterRate)
                {
                    oAssembler.ToPIF(iOffset + 117, 1, 1, PIFTypes.Bit, AuxParameters.RG4FasterRate);
                }
                // Byte +118 holds six flags at masks 128 down to 4. FireSupervisionRestoralType
                // fills the low two bits (mask 3) after a cast to byte.
                if (AuxParameters.ChangedEnableProtocolType)
                {
                    oAssembler.ToPIF(iOffset + 118, 128, 1, PIFTypes.Bit, AuxParameters.EnableProtocolType);
                }
                if (AuxParameters.ChangedEnableRG1AntiReplay)
                {
                    oAssembler.ToPIF(iOffset + 118, 64, 1, PIFTypes.Bit, AuxParameters.EnableRG1AntiReplay);
                }

                if (AuxParameters.ChangedEnableRG2AntiReplay)
                {
                    oAssembler.ToPIF(iOffset + 118, 32, 1, PIFTypes.Bit, AuxParameters.EnableRG2AntiReplay);
                }
                if (AuxParameters.ChangedEnableRG3AntiReplay)
                {
                    oAssembler.ToPIF(iOffset + 118, 16, 1, PIFTypes.Bit, AuxParameters.EnableRG3AntiReplay);
                }
                if (AuxParameters.ChangedEnableRG4AntiReplay)
                {
                    oAssembler.ToPIF(iOffset + 118, 8, 1, PIFTypes.Bit, AuxParameters.EnableRG4AntiReplay);
                }
                if (AuxParameters.ChangedRemoteWarning)
                {
                    oAssembler.ToPIF(iOffset + 118, 4, 1, PIFTypes.Bit, AuxParameters.RemoteWarning);
                }
                if (AuxParameters.ChangedFireSupervisionRestoralType)
                {
                    oAssembler.ToPIF(iOffset + 118, 3, 2, PIFTypes.UINT8, (byte)AuxParameters.FireSupervisionRestoralType);
                }
                // FireTroubleResound (byte +120) and RoutingMode (byte +121) each take only the
                // low two bits, mask 3, so each carries 0 to 3.
                if (AuxParameters.ChangedFireTroubleResound)
                {
                    oAssembler.ToPIF(iOffset + 120, 3, 2, PIFTypes.UINT8, AuxParameters.FireTroubleResound);
                }
                if (AuxParameters.ChangedRoutingMode)
                {
                    oAssembler.ToPIF(iOffset + 121, 3, 2, PIFTypes.UINT8, AuxParameters.RoutingMode);
                }
                // The eight auto re-arm values are single bytes at +121 + n. A1 is at +122 (image
                // 8521) and A8 at +129.
                if (AuxParameters.ChangedA1AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 122, 255, 8, PIFTypes.UINT8, AuxParameters.A1AutoReArm);
                }
                if (AuxParameters.ChangedA2AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 123, 255, 8, PIFTypes.UINT8, AuxParameters.A2AutoReArm);
                }
                if (AuxParameters.ChangedA3AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 124, 255, 8, PIFTypes.UINT8, AuxParameters.A3AutoReArm);
                }
                if (AuxParameters.ChangedA4AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 125, 255, 8, PIFTypes.UINT8, AuxParameters.A4AutoReArm);
                }
                if (AuxParameters.ChangedA5AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 126, 255, 8, PIFTypes.UINT8, AuxParameters.A5AutoReArm);
                }
                if (AuxParameters.ChangedA6AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 127, 255, 8, PIFTypes.UINT8, AuxParameters.A6AutoReArm);
                }
                if (AuxParameters.ChangedA7AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 128, 255, 8, PIFTypes.UINT8, AuxParameters.A7AutoReArm);
                }
                if (AuxParameters.ChangedA8AutoReArm)
                {
                    oAssembler.ToPIF(iOffset + 129, 255, 8, PIFTypes.UINT8, AuxParameters.A8AutoReArm);
                }
                // The four path port numbers are 16 bits each at +128 + 2n, so path 1 is at +130
                // and path 4 at +136.
                if (AuxParameters.ChangedPath1PortNumber)
                {
                    oAssembler.ToPIF(iOffset + 130, 65535, 16, PIFTypes.UINT16, AuxParameters.Path1PortNumber);
                }
                if (AuxParameters.ChangedPath2PortNumber)
                {
                    oAssembler.ToPIF(iOffset + 132, 65535, 16, PIFTypes.UINT16, AuxParameters.Path2PortNumber);
                }
                if (AuxParameters.ChangedPath3PortNumber)
                {
                    oAssembler.ToPIF(iOffset + 134, 65535, 16, PIFTypes.UINT16, AuxParameters.Path3PortNumber);
                }
                if (AuxParameters.ChangedPath4PortNumber)
                {
                    oAssembler.ToPIF(iOffset + 136, 65535, 16, PIFTypes.UINT16, AuxParameters.Path4PortNumber);
                }
                // Byte +138 splits into PasscodeLengthSIA in the low nibble and
                // SwingerBypassCountSIA in the high nibble. This is the reverse of the
                // high-then-low call order used in the other nibble pairs.
                if (AuxParameters.ChangedPasscodeLengthSIA)
                {
                    oAssembler.ToPIF(iOffset + 138, 15, 4, PIFTypes.UINT8, AuxParameters.PasscodeLengthSIA);
                }
                if (AuxParameters.ChangedSwingerBypassCountSIA)
                {
                    oAssembler.ToPIF(iOffset + 138, 240, 4, PIFTypes.UINT8, AuxParameters.SwingerBypassCountSIA);
                }
                // AlarmEventAbortWindowSIA fills byte +139, image 8538.
                if (AuxParameters.ChangedAlarmEventAbortWindowSIA)
                {
                    oAssembler.ToPIF(iOffset + 139, 255, 8, PIFTypes.UINT8, AuxParameters.AlarmEventAbortWindowSIA);
                }
                                
                
                // User name records are 12 bytes each, from 8543 up to 11543. That is 3000 bytes,
                // room for 250 records. The 96-bit text fills each record, and UserNames[249]
                // starts at 8543 + 2988 = 11531.
                iOffset = 8543;
                iLen = 12;
                for (i = 0; i < UserNames.Count(); i++)
                {
                    if (UserNames[i].ChangedUserText)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 255, 96, PIFTypes.ASCII, UserNames[i].UserText);
                    }
                }
                          
				// Token records are 20 bytes starting at 11543. Four 40-bit (5-byte) Binary_255
				// values fill each record, at +0, +5, +10 and +15.
				iOffset = 11543;
                iLen = 20;
                for (i = 0; i < TokenTable.Count(); i++)
                {
                    if (TokenTable[i].ChangedUserToken)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 255, 40, PIFTypes.Binary_255, TokenTable[i].UserToken);
                    }
                    if (TokenTable[i].ChangedSubUser1)
                    {
                        // Each sub-user value starts 5 bytes after the previous one.
                        // TokenTable[3].SubUser2 lands at 11543 + 60 + 10 = 11613.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 5, 255, 40, PIFTypes.Binary_255, TokenTable[i].SubUser1);
                    }
                    if (TokenTable[i].ChangedSubUser2)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 10, 255, 40, PIFTypes.Binary_255, TokenTable[i].SubUser2);
                    }
                    if (TokenTable[i].ChangedSubUser3)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 15, 255, 40, PIFTypes.Binary_255, TokenTable[i].SubUser3);
                    }

                }
				
				
                // Description records are 72 bytes starting at 20910. Each of the two descriptions
                // is passed as a 192-bit (24-byte) value of type Empty with mask 0: the area
                // description at +0 and the door description at +48.
                iOffset = 20910;
                iLen = 72;
                for (i = 0; i < DescriptionOnly.Count(); i++)
                {
                    if (DescriptionOnly[i].ChangedAreaDescription)
                    {
                        oAssembler.ToPIF(iOffset + (i * iLen) + 0, 0, 192, PIFTypes.Empty, DescriptionOnly[i].AreaDescription);
                    }
                    if (DescriptionOnly[i].ChangedDoorDescription)
                    {
                        // For DescriptionOnly[1], the door description starts at 20910 + 72 + 48 =
                        // 21030.
                        oAssembler.ToPIF(iOffset + (i * iLen) + 48, 0, 192, PIFTypes.Empty, DescriptionOnly[i].DoorDescription);
                    }
                }


            }
            catch (Exception Err) {
                // Any exception is replaced by a plain Exception whose message joins the prefix,
                // the original message and the original stack trace with no separator. The
                // original exception is not attached as InnerException, so callers can catch only
                // Exception and cannot tell the original type.
                throw new Exception("GV3Step1 ToPIF Failed: " + Err.Message + Err.StackTrace);
            }
            // This line is reached only when no exception was thrown. It returns the RawPIF
            // member, the same reference the assembler was constructed from.
            return RawPIF;
        }

 
		
    }
}
