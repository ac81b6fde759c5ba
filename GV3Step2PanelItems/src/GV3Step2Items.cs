/*
 * Fills every configuration object of a GV3Step2Items from the raw byte image held in RawPIF.
 * FromPIF walks the image one section after another in a fixed order, each section starting at a
 * fixed base offset. Array sections get a new item per slot, while the single objects (Datalock,
 * Phone, Panel, Holiday, AuxParameters) are reused. Each field comes from its own PIFAssembler
 * call that gives an offset, a mask, a width and a PIFTypes kind. Every item gets PanelType,
 * IgnoreLoadException and LoadingFromPIF set before its fields and LoadingFromPIF cleared
 * afterwards. Each read has its own try, so with ignoreException true a failure becomes a message
 * in the returned list, and otherwise the first failure leaves the method.
 */
using BasePanel;
using BasePanel.PIF;
using System;
using System.Collections.Generic;
using System.Linq;
using GV3Step2Panel.Items.Overrides;

namespace GV3Step2Panel.Items
{
    public partial class GV3Step2Items : BasePIFItems
    {
        /// <summary>
        /// Returns one message for each field read that failed, in read order, and an empty list
        /// when every read succeeded. With ignoreException false nothing is ever added, because
        /// each catch rethrows. The call then either returns an empty list or ends at the first
        /// exception, with the items before that field already loaded and the items after it
        /// untouched. Array lengths come from the existing collections through Count(), not from
        /// the image, so an empty collection loads nothing and a longer one keeps reading at base
        /// plus i times stride.
        /// </summary>
        public override List<string> FromPIF(bool ignoreException)
        {
            // Each catch keeps only e.Message, so the exception type and stack trace are not kept.
            // A field that throws leaves its property at whatever value it held before the
            // assignment.
            List<string> retVal = new List<string>();

            int i = 0; // index
            int j = 0; // jndex
            int k = 0; // element size

            // Every read in the method goes through this one assembler. Each offset passed is the
            // section base j plus, for array sections, i times the record stride k, plus the
            // field's place within the record.
            var assembler = new PIFAssembler(this.RawPIF);

            // Datalock takes the first four bytes: a 16-bit read at offset 0 and an 8-bit read at
            // offset 2. Byte 3 is not read, and the Area table starts at 4.
            j = 0;

            // PanelType and IgnoreLoadException are copied onto the item before LoadingFromPIF is
            // raised and before any field is assigned, so all three are in place when the item's
            // setters run. Every section below repeats this three-line preamble in the same order.
            this.Datalock.PanelType = this.PanelType;
            this.Datalock.IgnoreLoadException = ignoreException;
            this.Datalock.LoadingFromPIF = true;
            // DataLockCode is reached only through the cast to _DatalockItem. The item cast and
            // the byte[] cast share the try with the read, so an InvalidCastException from either
            // is recorded or rethrown exactly like a read failure.
            try { ((_DatalockItem)this.Datalock).DataLockCode = (byte[])assembler.FromPIF(j, 65535, 16, PIFTypes.Bytes); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Offset j+2 with mask 255 and width 8 takes the whole byte. The result is cast
            // straight to PIFVersionEnum, and that cast does not check that the number names a
            // defined member.
            try { this.Datalock.PifVersionNumber = (_DatalockItem.PIFVersionEnum)assembler.FromPIF(j+2, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }

            // Reached only on the normal path. If a read above rethrows, this line is skipped and
            // Datalock keeps LoadingFromPIF set. The same holds for the closing line of every item
            // below.
            this.Datalock.LoadingFromPIF = false;

            // Area records start right after Datalock at byte 4. Record i begins at 4 + i*90, so
            // record 2 starts at 184 and its ExitDelay at +10 is byte 194. The 2880 bytes from 4
            // up to the Phone base 2884 hold exactly 32 such records.
            j = 4;
            // The 90-byte stride is also the full record size. The last field,
            // AreaNameTextEnglish, starts at +78 and spans 96 bits, or 12 bytes, so it ends at
            // +90.
            k = 90;

            // Slot 31, the last one that fits before Phone, starts at 4 + 2790 = 2794, and its
            // name text ends at byte 2883.
            for (i = 0; i < this.Area.Count(); i++)
            {
                // Each slot gets a new AreaItem, so the previous element's values are dropped and
                // any property not read below keeps the default of a new AreaItem. Every array
                // section below replaces its elements the same way.
                this.Area[i] = new AreaItem();
                this.Area[i].PanelType = this.PanelType;
                this.Area[i].IgnoreLoadException = ignoreException;
                this.Area[i].LoadingFromPIF = true;
                // Byte +2 is read whole. Bytes +0 and +1 of each Area record are not read by this
                // method.
                try { this.Area[i].ForceBypassArmMax = (byte)assembler.FromPIF(j + (i * k) +  2, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +3 supplies seven one-bit flags, each picked by a single-bit mask from 128
                // down to 1. Mask 16 is the one bit of this byte that no field reads.
                try { this.Area[i].AreaOn = (bool)assembler.FromPIF(j + (i * k) + 3, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].FailToOpen = (bool)assembler.FromPIF(j + (i * k) + 3, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].FailToClose = (bool)assembler.FromPIF(j + (i * k) + 3, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AcctOC = (bool)assembler.FromPIF(j + (i * k) + 3, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].EarlyAmbushEnable = (bool)assembler.FromPIF(j + (i * k) + 3, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].OCInWindow = (bool)assembler.FromPIF(j + (i * k) + 3, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].TwoManRule = (bool)assembler.FromPIF(j + (i * k) + 3, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +4 continues with flags under masks 128 down to 2. Mask 1 of this byte is
                // not read.
                try { this.Area[i].BellTest = (bool)assembler.FromPIF(j + (i * k) + 4, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AutoWatchMode = (bool)assembler.FromPIF(j + (i * k) + 4, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].SharedArea = (bool)assembler.FromPIF(j + (i * k) + 4, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].ExitTone = (bool)assembler.FromPIF(j + (i * k) + 4, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AssociateArea = (bool)assembler.FromPIF(j + (i * k) + 4, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].MasterArea = (bool)assembler.FromPIF(j + (i * k) + 4, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].UseAccountText = (bool)assembler.FromPIF(j + (i * k) + 4, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +5 holds flags under masks 128, 64, 32, 16, 8, 2 and 1. Mask 4 of this byte
                // is not read.
                try { this.Area[i].DelayRestorals = (bool)assembler.FromPIF(j + (i * k) + 5, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].SingleRing = (bool)assembler.FromPIF(j + (i * k) + 5, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AutoClose = (bool)assembler.FromPIF(j + (i * k) + 5, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].ExitTimeRestartSIA = (bool)assembler.FromPIF(j + (i * k) + 5, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AllOnNoExitSIA = (bool)assembler.FromPIF(j + (i * k) + 5, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].ExitDelayWarningSIA = (bool)assembler.FromPIF(j + (i * k) + 5, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].EntryDelayWarningSIA = (bool)assembler.FromPIF(j + (i * k) + 5, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +6 packs two 2-bit patterns in its upper half and four flags below them.
                // The width argument matches the number of set bits in the mask: 192 is 11000000
                // and 48 is 00110000, two bits each. For a byte of 180 (10110100), mask 192 leaves
                // 128, mask 48 leaves 48, and of the four low flags only mask 4 is set.
                try { this.Area[i].FirePattern = (AreaItem.BellPatternEnum)assembler.FromPIF(j + (i * k) + 6, 192, 2, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].BurgPattern = (AreaItem.BellPatternEnum)assembler.FromPIF(j + (i * k) + 6, 48, 2, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].SendAreaOpenCloseReports = (bool)assembler.FromPIF(j + (i * k) + 6, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].EnablePerimeterOpenCloseReports = (bool)assembler.FromPIF(j + (i * k) + 6, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].EnableRestrictedOpenCloseReports = (bool)assembler.FromPIF(j + (i * k) + 6, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].EnableDuressPasscodeReports = (bool)assembler.FromPIF(j + (i * k) + 6, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Bytes +7 to +10 are full-byte times, each read with mask 255 and width 8.
                try { this.Area[i].FireTime = (byte)assembler.FromPIF(j + (i * k) + 7, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].BurglarTime = (byte)assembler.FromPIF(j + (i * k) + 8, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].VerifyTime = (byte)assembler.FromPIF(j + (i * k) + 9, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].ExitDelay = (byte)assembler.FromPIF(j + (i * k) + 10, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // The full byte at +11 is cast to LatestCloseTimeEnum without any range check.
                try { this.Area[i].LatestCloseTime = (AreaItem.LatestCloseTimeEnum)assembler.FromPIF(j + (i * k) + 11, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // The four texts are 96 bits, or 12 bytes, each, at +12, +24, +36 and +48, which
                // is why their starts differ by 12. The last one ends at +60, where the output
                // bytes begin.
                try { this.Area[i].AccountIsOnText = (string)assembler.FromPIF(j + (i * k) + 12, 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AreaNumIsOnText = (string)assembler.FromPIF(j + (i * k) + 24, 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AreaNumNotReadyText = (string)assembler.FromPIF(j + (i * k) + 36, 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AreaNumIsOffText = (string)assembler.FromPIF(j + (i * k) + 48, 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Output numbers are single bytes from +60 to +64 and from +67 to +72. Bytes +65
                // and +66 are not read.
                try { this.Area[i].ResetSensorsOutput = (byte)assembler.FromPIF(j + (i * k) + 60, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].FireBellOutput = (byte)assembler.FromPIF(j + (i * k) + 61, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AlarmBellOutput = (byte)assembler.FromPIF(j + (i * k) + 62, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].SilentAlarmOutput = (byte)assembler.FromPIF(j + (i * k) + 63, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].DuressOutput = (byte)assembler.FromPIF(j + (i * k) + 64, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].WatchModeOutput = (byte)assembler.FromPIF(j + (i * k) + 67, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AreaArmedOutput = (byte)assembler.FromPIF(j + (i * k) + 68, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].ForcedArmedOutput = (byte)assembler.FromPIF(j + (i * k) + 69, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AreaFaultOutput = (byte)assembler.FromPIF(j + (i * k) + 70, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].LateToCloseOutputAKAFailToClose = (byte)assembler.FromPIF(j + (i * k) + 71, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].PerimeterFaultOutput = (byte)assembler.FromPIF(j + (i * k) + 72, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // The account number comes as five separate bytes at +73 through +77. Each is
                // stored in its own property, and the method does not join them.
                try { this.Area[i].AccountNumByte1 = (byte)assembler.FromPIF(j + (i * k) + 73, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AccountNumByte2 = (byte)assembler.FromPIF(j + (i * k) + 74, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AccountNumByte3 = (byte)assembler.FromPIF(j + (i * k) + 75, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AccountNumByte4 = (byte)assembler.FromPIF(j + (i * k) + 76, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Area[i].AccountNumByte5 = (byte)assembler.FromPIF(j + (i * k) + 77, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // This 12-byte text ends at +90, the record boundary. Any Area field placed at or
                // beyond +90 would read from the next record.
                try { this.Area[i].AreaNameTextEnglish = (string)assembler.FromPIF(j + (i * k) + 78, 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }

                // Cleared per element, so each AreaItem leaves the loading state as soon as its
                // own fields are in.
                this.Area[i].LoadingFromPIF = false;
            }

            // The Phone block spans 72 bytes, from 2884 to the Panel base 2956. The last read,
            // PhoneFailOutput at +71, ends exactly at 2956.
            j = 2884;

            // Phone is the existing object, not a new one, so any of its properties not assigned
            // below keep the values they had before this call.
            this.Phone.PanelType = this.PanelType;
            this.Phone.IgnoreLoadException = ignoreException;
            this.Phone.LoadingFromPIF = true;
            // Byte +0 gives five flags under masks 128 down to 8, followed by the 2-bit
            // ModemBaudRate under mask 3. Mask 4 is not read.
            try { this.Phone.DTMFDialing = (bool)assembler.FromPIF(j, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.TwoPhoneLines = (bool)assembler.FromPIF(j, 64, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.PhoneSupervisionMessages = (bool)assembler.FromPIF(j, 32, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.RPSLineMonitor = (bool)assembler.FromPIF(j, 16, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.RPSCallBack = (bool)assembler.FromPIF(j, 8, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.ModemBaudRate = (PhoneItem.ModemRateEnum)assembler.FromPIF(j, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +1 contributes only the flags under masks 32 and 16. Its other six bits are not
            // read.
            try { this.Phone.BuzzOnPhoneFailure = (bool)assembler.FromPIF(j + 1, 32, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.AlarmOnPhoneFailure = (bool)assembler.FromPIF(j + 1, 16, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // LineSniffDebounceTime is the whole byte at +2.
            try { this.Phone.LineSniffDebounceTime = (byte)assembler.FromPIF(j + 2, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +3 splits into two 4-bit values: mask 240 (11110000) for AnswerArmed and mask
            // 15 (00001111) for AnswerDisarmed, width 4 each. A byte of 53 (00110101) leaves 48
            // under 240 and 5 under 15.
            try { this.Phone.AnswerArmed = (byte)assembler.FromPIF(j + 3, 240, 4, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.AnswerDisarmed = (byte)assembler.FromPIF(j + 3, 15, 4, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +4 is split into four 2-bit formats that together use all eight bits: masks
            // 192, 48, 12 and 3, in that order. For a byte of 147 (10010011) the four masks leave
            // 128, 16, 0 and 3.
            try { this.Phone.Phone1Format = (PhoneItem.PhoneFormatsEnum)assembler.FromPIF(j + 4, 192, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.Phone2Format = (PhoneItem.PhoneFormatsEnum)assembler.FromPIF(j + 4, 48, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.Phone3Format = (PhoneItem.PhoneFormatsEnum)assembler.FromPIF(j + 4, 12, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.Phone4Format = (PhoneItem.PhoneFormatsEnum)assembler.FromPIF(j + 4, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +5 is not read. AckWaitTimeInvisible is the whole byte at +6, and bytes +7
            // through +10 are not read.
            try { this.Phone.AckWaitTimeInvisible = (byte)assembler.FromPIF(j + 6, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // The five numbers use PIFTypes.Hex with mask 15 and width 96, come back as int
            // arrays, and sit 12 bytes apart at +11, +23, +35, +47 and +59. A width of 96 bits
            // matches that 12-byte spacing.
            try { this.Phone.PhoneNum1 = (int[])assembler.FromPIF(j + 11, 15, 96, PIFTypes.Hex); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.PhoneNum2 = (int[])assembler.FromPIF(j + 23, 15, 96, PIFTypes.Hex); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.PhoneNum3 = (int[])assembler.FromPIF(j + 35, 15, 96, PIFTypes.Hex); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.PhoneNum4 = (int[])assembler.FromPIF(j + 47, 15, 96, PIFTypes.Hex); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Phone.RPSPhoneNum = (int[])assembler.FromPIF(j + 59, 15, 96, PIFTypes.Hex); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // The whole byte at +71 is the last byte of the 72-byte Phone block.
            try { this.Phone.PhoneFailOutput = (byte)assembler.FromPIF(j + 71, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Cleared before the Panel block begins, so Phone is out of the loading state while
            // Panel loads.
            this.Phone.LoadingFromPIF = false;

            // Panel spans the 30 bytes from 2956 to the Windows base 2986. Reads reach +23, the
            // last byte of the 40-bit field at +19, so bytes +24 to +29 are not read, and neither
            // are +1, +2 or +15.
            j = 2956;

            // Panel is also reused rather than recreated, so its unread properties survive from
            // before the call.
            this.Panel.PanelType = this.PanelType;
            this.Panel.IgnoreLoadException = ignoreException;
            this.Panel.LoadingFromPIF = true;

            // Byte +0 has flags under masks 128, 64, 32, 8 and 4, plus DuressOption in the low two
            // bits under mask 3. Mask 16 is not read.
            try { this.Panel.CancelReports = (bool)assembler.FromPIF(j, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.EnablePointUserFlag = (bool)assembler.FromPIF(j, 64, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.ExpandedTestReport = (bool)assembler.FromPIF(j, 32, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.ACTagAlong = (bool)assembler.FromPIF(j, 8, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.BuzzOnACBatFail = (bool)assembler.FromPIF(j, 4, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.DuressOption = (PanelItem.DuressOptionEnum)assembler.FromPIF(j, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +3 has the same shape: flags at 128, 64, 32 and 8, and
            // SixHour12HourACFailReport under mask 3. Masks 16 and 4 are not read.
            try { this.Panel.ACFailRestoralOnOccurrence = (bool)assembler.FromPIF(j + 3, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.ReservedSecondLanguageCustomText = (bool)assembler.FromPIF(j + 3, 64, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.BatteryFailRestoralReport = (bool)assembler.FromPIF(j + 3, 32, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.AutoCallIfLogThreshold = (bool)assembler.FromPIF(j + 3, 8, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SixHour12HourACFailReport = (PanelItem.SixTwelveACFailReportEnum)assembler.FromPIF(j + 3, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // ACFailTime is a 16-bit Integer at +4 with mask 65535, so it covers +4 and +5 and the
            // next field starts at +6. The byte order of the two bytes is decided by
            // assembler.FromPIF.
            try { this.Panel.ACFailTime = (int)assembler.FromPIF(j + 4, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Output numbers are whole bytes from +6 through +14. Byte +15 is not read.
            try { this.Panel.ACFailureOutput = (byte)assembler.FromPIF(j + 6, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.BatteryTroubleOutput = (byte)assembler.FromPIF(j + 7, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.LogThresholdOutput = (byte)assembler.FromPIF(j + 8, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SummaryFireOutput = (byte)assembler.FromPIF(j + 9, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SummaryAlarmOutput = (byte)assembler.FromPIF(j + 10, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SummaryFireTroubleOutput = (byte)assembler.FromPIF(j + 11, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SummaryFireSupervisoryOutput = (byte)assembler.FromPIF(j + 12, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SummaryTroubleOutput = (byte)assembler.FromPIF(j + 13, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.Panel.SummaryBurgSupervisoryOutput = (byte)assembler.FromPIF(j + 14, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // ACFailDisplay is the whole byte at +16.
            try { this.Panel.ACFailDisplay = (byte)assembler.FromPIF(j + 16, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // A second 16-bit Integer covers +17 and +18, so it does not overlap the field that
            // starts at +19.
            try { this.Panel.LogThresholdCount = (int)assembler.FromPIF(j + 17, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Forty bits at +19 cover five bytes, +19 to +23, and come back as an int array
            // through PIFTypes.Hex with mask 15.
            try { this.Panel.ReservedOldRPSPasscode = (int[])assembler.FromPIF(j + 19, 15, 40, PIFTypes.Hex); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            this.Panel.LoadingFromPIF = false;

            // Windows records are 3 bytes each, starting at 2986. The 72 bytes up to 3058 hold 24
            // records, and record i starts at 2986 + 3i, so record 5 starts at 3001.
            j = 2986;
            k = 3;

            // Slot 23, the last one that fits before CustomCommand, reads bytes 3055 to 3057.
            for (i = 0; i < this.Windows.Count(); i++)
            {
                this.Windows[i] = new WindowsItem();
                this.Windows[i].PanelType = this.PanelType;
                this.Windows[i].IgnoreLoadException = ignoreException;
                this.Windows[i].LoadingFromPIF = true;
                // Each record is one 24-bit Integer read with mask 255, so the width of 24 bits
                // equals the 3-byte stride. The result is cast to int.
                try { this.Windows[i].StartStopTimes = (int)assembler.FromPIF(j + (i * k), 255, 24, PIFTypes.Integer); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Windows[i].LoadingFromPIF = false;
            }

            // CustomCommand records are 28 bytes each, starting at 3058, and the 448 bytes up to
            // the Holiday base 3506 hold 16 of them. The 96-bit text at +0 takes 12 bytes and the
            // 128-bit field at +12 takes 16, which fills the 28 bytes.
            j = 3058;
            k = 28;

            // Slot 15, the last one that fits, starts at 3058 + 420 = 3478, and its FunctionCode1
            // starts at 3490.
            for (i = 0; i < this.CustomCommand.Count(); i++)
            {
                this.CustomCommand[i] = new CustomCommandItem();
                this.CustomCommand[i].PanelType = this.PanelType;
                this.CustomCommand[i].IgnoreLoadException = ignoreException;
                this.CustomCommand[i].LoadingFromPIF = true;
                // The text is 96 bits, or 12 bytes, at +0, read as PIFTypes.ASCIIASCIZ, while the
                // Area, Point and UserNames texts use PIFTypes.ASCII.
                try { this.CustomCommand[i].CustomFunctionTextEnglish = (string)assembler.FromPIF(j + (i * k), 255, 96, PIFTypes.ASCIIASCIZ); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // FunctionCode1 starts at +12, just past the 12-byte text.
                try { this.CustomCommand[i].FunctionCode1 = (byte)assembler.FromPIF(j + (i * k) + 12, 255, 128, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.CustomCommand[i].LoadingFromPIF = false;
            }

            // Holiday is read as one field 1464 bits wide starting at 3506. That is 183 bytes, and
            // 3506 + 183 = 3689, exactly where the PointIndexCode table begins.
            j = 3506;

            // Holiday, like Datalock, Phone, Panel and AuxParameters, is reused rather than
            // replaced.
            this.Holiday.PanelType = this.PanelType;
            this.Holiday.IgnoreLoadException = ignoreException;
            this.Holiday.LoadingFromPIF = true;
            // The whole 183-byte span is one call, so a single failure here costs the entire
            // holiday field, and under ignoreException it adds only one message.
            try { this.Holiday.Holidays = (bool)assembler.FromPIF(j, 128, 1464, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            this.Holiday.LoadingFromPIF = false;

            // PointIndexCode records are 8 bytes each, starting at 3689. The 256 bytes up to the
            // Point base 3945 hold 32 records, and record 3 starts at 3713.
            j = 3689;
            k = 8;

            // Slot 31 starts at 3689 + 248 = 3937, and its eighth byte, 3944, is the last one
            // before the Point table.
            for (i = 0; i < this.PointIndexCode.Count(); i++)
            {
                this.PointIndexCode[i] = new PointIndexCodeItem();
                this.PointIndexCode[i].PanelType = this.PanelType;
                this.PointIndexCode[i].IgnoreLoadException = ignoreException;
                this.PointIndexCode[i].LoadingFromPIF = true;
                // Byte +0 has four flags under masks 128 down to 16, and PointType in the low
                // nibble under mask 15 with width 4. Together they use all eight bits.
                try { this.PointIndexCode[i].Fire = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].LocalArmed = (bool)assembler.FromPIF(j + (i * k), 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].LocalDisarmed = (bool)assembler.FromPIF(j + (i * k), 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].FollowerSeeNotes = (bool)assembler.FromPIF(j + (i * k), 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].PointType = (PointIndexCodeItem.PointTypeEnum)assembler.FromPIF(j + (i * k), 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Bytes +1 and +2 are eight flags each, masks 128 down to 1 in order, so every bit
                // of both bytes is assigned to a field.
                try { this.PointIndexCode[i].SwingerBypass = (bool)assembler.FromPIF(j + (i * k) + 1, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].ForceReturnable = (bool)assembler.FromPIF(j + (i * k) + 1, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].AudibleAfterFail = (bool)assembler.FromPIF(j + (i * k) + 1, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].RingUntilRestored = (bool)assembler.FromPIF(j + (i * k) + 1, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].DisplayOnFault = (bool)assembler.FromPIF(j + (i * k) + 1, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].BypassReturnable = (bool)assembler.FromPIF(j + (i * k) + 1, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].Resetable = (bool)assembler.FromPIF(j + (i * k) + 1, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].AlarmVerification = (bool)assembler.FromPIF(j + (i * k) + 1, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].Invisible = (bool)assembler.FromPIF(j + (i * k) + 2, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].BypassablePoint = (bool)assembler.FromPIF(j + (i * k) + 2, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].BypassReportAtClose = (bool)assembler.FromPIF(j + (i * k) + 2, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].BypassReportAtOccurrence = (bool)assembler.FromPIF(j + (i * k) + 2, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].EntryTone = (bool)assembler.FromPIF(j + (i * k) + 2, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].WatchPoint = (bool)assembler.FromPIF(j + (i * k) + 2, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].BellPowerAkaSilentBell = (bool)assembler.FromPIF(j + (i * k) + 2, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].CrossZoneEnable = (bool)assembler.FromPIF(j + (i * k) + 2, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // OptionEntryDelay is the whole byte at +3.
                try { this.PointIndexCode[i].OptionEntryDelay = (byte)assembler.FromPIF(j + (i * k) + 3, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Bytes +4 to +6 hold six 4-bit responses, two per byte, the first of each pair
                // under mask 240 and the second under mask 15. The order is armed short, open,
                // missing, then disarmed short, open, missing, so ArmedMissingResponse and
                // DisarmedShortResponse share byte +5. A byte of 66 (01000010) leaves 64 under 240
                // and 2 under 15.
                try { this.PointIndexCode[i].ArmedShortResponse = (byte)assembler.FromPIF(j + (i * k) + 4, 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].ArmedOpenResponse = (byte)assembler.FromPIF(j + (i * k) + 4, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].ArmedMissingResponse = (byte)assembler.FromPIF(j + (i * k) + 5, 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].DisarmedShortResponse = (byte)assembler.FromPIF(j + (i * k) + 5, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].DisarmedOpenResponse = (byte)assembler.FromPIF(j + (i * k) + 6, 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].DisarmedMissingResponse = (byte)assembler.FromPIF(j + (i * k) + 6, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +7 holds OutputResponseCode in the top two bits (mask 192), flags at 32 and
                // 16, and BuzzOnFaultResponse in the low two bits (mask 3). Masks 8 and 4 are not
                // read, and this byte closes the 8-byte record.
                try { this.PointIndexCode[i].OutputResponseCode = (PointIndexCodeItem.PointOutputResponseEnum)assembler.FromPIF(j + (i * k) + 7, 192, 2, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].Restorals = (bool)assembler.FromPIF(j + (i * k) + 7, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].AlarmAbortSIA = (bool)assembler.FromPIF(j + (i * k) + 7, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.PointIndexCode[i].BuzzOnFaultResponse = (PointIndexCodeItem.PointBuzzOnFaultEnum)assembler.FromPIF(j + (i * k) + 7, 3, 2, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.PointIndexCode[i].LoadingFromPIF = false;
            }

            // Point records are 15 bytes each, starting at 3945, up to the Route base 7665. Those
            // 3720 bytes hold 248 records, and record 10 starts at 3945 + 150 = 4095.
            j = 3945;
            k = 15;

            // Slot 247, the last one that fits, starts at 3945 + 3705 = 7650 and ends at 7664.
            for (i = 0; i < this.Point.Count(); i++)
            {
                this.Point[i] = new PointItem();
                this.Point[i].PanelType = this.PanelType;
                this.Point[i].IgnoreLoadException = ignoreException;
                this.Point[i].LoadingFromPIF = true;
                // Byte +0 is split into RelayCode in the upper nibble (mask 240) and DebounceCode
                // in the lower nibble (mask 15).
                try { this.Point[i].RelayCode = (byte)assembler.FromPIF(j + (i * k), 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Point[i].DebounceCode = (byte)assembler.FromPIF(j + (i * k), 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // AreaNum is the whole byte at +1.
                try { this.Point[i].AreaNum = (byte)assembler.FromPIF(j + (i * k) + 1, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // PointIndexCode takes the low five bits of +2 (mask 31 = 00011111, width 5), so
                // its values run from 0 to 31, the same as the 32 slots that fit in the
                // PointIndexCode span. The upper three bits are not read.
                try { this.Point[i].PointIndexCode = (byte)assembler.FromPIF(j + (i * k) + 2, 31, 5, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Twelve bytes of text, from +3 to +14, complete the 15-byte record.
                try { this.Point[i].CompressedPointText = (string)assembler.FromPIF(j + (i * k) + 3, 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Point[i].LoadingFromPIF = false;
            }

            // Route records are 26 bytes each, starting at 7665, and the 104 bytes up to the Skeds
            // base 7769 hold 4 records. Reads reach +23, so bytes +4, +24 and +25 of each record
            // are not read.
            j = 7665;
            k = 26;

            // Slot 3 starts at 7665 + 78 = 7743, and its last read byte, +23, is byte 7766.
            for (i = 0; i < this.Route.Count(); i++)
            {
                this.Route[i] = new RouteItem();
                this.Route[i].PanelType = this.PanelType;
                this.Route[i].IgnoreLoadException = ignoreException;
                this.Route[i].LoadingFromPIF = true;
                // The two path devices at +0 and +1 are whole bytes cast to PathDeviceEnum, and +2
                // is a whole-byte output number.
                try { this.Route[i].PrimaryPathDevice = (RouteItem.PathDeviceEnum)assembler.FromPIF(j + (i * k), 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].BackupPathDevice = (RouteItem.PathDeviceEnum)assembler.FromPIF(j + (i * k) + 1, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].CommFailOutputOnlyRouteGroup1 = (byte)assembler.FromPIF(j + (i * k) + 2, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +3 contributes only four flags, masks 128 down to 16. Its low four bits are
                // not read.
                try { this.Route[i].BuzzOnCommFail = (bool)assembler.FromPIF(j + (i * k) + 3, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ShowComFailRouteNumOnKeypad = (bool)assembler.FromPIF(j + (i * k) + 3, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SendUserText = (bool)assembler.FromPIF(j + (i * k) + 3, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SendPointText = (bool)assembler.FromPIF(j + (i * k) + 3, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // From +5 through +23, every byte supplies eight flags with masks 128, 64, 32, 16,
                // 8, 4, 2 and 1, in that order. Counting flags from n = 0 at +5, flag n sits at +5
                // + n/8 under mask 128 >> (n % 8). For example, n = 10 gives +6 and mask 32, which
                // is StatusTrouble.
                try { this.Route[i].Skip = (bool)assembler.FromPIF(j + (i * k) + 5, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ListenIn = (bool)assembler.FromPIF(j + (i * k) + 5, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RPSFail = (bool)assembler.FromPIF(j + (i * k) + 5, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].AccessGranted = (bool)assembler.FromPIF(j + (i * k) + 5, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Duress = (bool)assembler.FromPIF(j + (i * k) + 5, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].UserAlarm7 = (bool)assembler.FromPIF(j + (i * k) + 5, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].UserAlarm9 = (bool)assembler.FromPIF(j + (i * k) + 5, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].BypassPoint = (bool)assembler.FromPIF(j + (i * k) + 5, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ForcedPoint = (bool)assembler.FromPIF(j + (i * k) + 6, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusAlarm = (bool)assembler.FromPIF(j + (i * k) + 6, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusTrouble = (bool)assembler.FromPIF(j + (i * k) + 6, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireAlarm = (bool)assembler.FromPIF(j + (i * k) + 6, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireTrouble = (bool)assembler.FromPIF(j + (i * k) + 6, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireMissing = (bool)assembler.FromPIF(j + (i * k) + 6, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireRestorationFromAlarm = (bool)assembler.FromPIF(j + (i * k) + 6, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireRestorationFromTrouble = (bool)assembler.FromPIF(j + (i * k) + 6, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +7 begins at n = 16, so PointClosing, the seventh flag in this byte, falls
                // on mask 128 >> 6 = 2.
                try { this.Route[i].Alarm = (bool)assembler.FromPIF(j + (i * k) + 7, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Trouble = (bool)assembler.FromPIF(j + (i * k) + 7, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RestorationFromTrouble = (bool)assembler.FromPIF(j + (i * k) + 7, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].MissingAlarm = (bool)assembler.FromPIF(j + (i * k) + 7, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].MissingTrouble = (bool)assembler.FromPIF(j + (i * k) + 7, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PointOpening = (bool)assembler.FromPIF(j + (i * k) + 7, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PointClosing = (bool)assembler.FromPIF(j + (i * k) + 7, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ExtraPoint = (bool)assembler.FromPIF(j + (i * k) + 7, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +8 begins at n = 24 with PointBusFail under mask 128 and ends with
                // SensorReset under mask 1.
                try { this.Route[i].PointBusFail = (bool)assembler.FromPIF(j + (i * k) + 8, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].AllPointsTested = (bool)assembler.FromPIF(j + (i * k) + 8, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RestorationFromAlarm = (bool)assembler.FromPIF(j + (i * k) + 8, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireCancel = (bool)assembler.FromPIF(j + (i * k) + 8, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].UserCodeAdded = (bool)assembler.FromPIF(j + (i * k) + 8, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ServiceStart = (bool)assembler.FromPIF(j + (i * k) + 8, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ServiceEnd = (bool)assembler.FromPIF(j + (i * k) + 8, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SensorReset = (bool)assembler.FromPIF(j + (i * k) + 8, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].OutputSet = (bool)assembler.FromPIF(j + (i * k) + 9, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].OutputReset = (bool)assembler.FromPIF(j + (i * k) + 9, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ForceArm = (bool)assembler.FromPIF(j + (i * k) + 9, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].CreateStatusReport = (bool)assembler.FromPIF(j + (i * k) + 9, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireWalkStart = (bool)assembler.FromPIF(j + (i * k) + 9, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireWalkEnd = (bool)assembler.FromPIF(j + (i * k) + 9, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].WalkTestStart = (bool)assembler.FromPIF(j + (i * k) + 9, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].WalkTestEnd = (bool)assembler.FromPIF(j + (i * k) + 9, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FailOpen = (bool)assembler.FromPIF(j + (i * k) + 10, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FailClose = (bool)assembler.FromPIF(j + (i * k) + 10, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].AreaWatch = (bool)assembler.FromPIF(j + (i * k) + 10, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].WalkTestPoint = (bool)assembler.FromPIF(j + (i * k) + 10, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ExtendCloseTime = (bool)assembler.FromPIF(j + (i * k) + 10, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].NonFireCancel = (bool)assembler.FromPIF(j + (i * k) + 10, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusOpen = (bool)assembler.FromPIF(j + (i * k) + 10, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Opening = (bool)assembler.FromPIF(j + (i * k) + 10, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ForcedClose = (bool)assembler.FromPIF(j + (i * k) + 11, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusClose = (bool)assembler.FromPIF(j + (i * k) + 11, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Closing = (bool)assembler.FromPIF(j + (i * k) + 11, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].TestReport = (bool)assembler.FromPIF(j + (i * k) + 11, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].LogThreshold = (bool)assembler.FromPIF(j + (i * k) + 11, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].LogOverflow = (bool)assembler.FromPIF(j + (i * k) + 11, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ParameterChange = (bool)assembler.FromPIF(j + (i * k) + 11, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].UserCodeTamper = (bool)assembler.FromPIF(j + (i * k) + 11, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +12 begins at n = 56. All of its eight flags, from UserCodeChange to
                // InvalidAccess, follow the same descending-mask order.
                try { this.Route[i].UserCodeChange = (bool)assembler.FromPIF(j + (i * k) + 12, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SkedExecute = (bool)assembler.FromPIF(j + (i * k) + 12, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SkedChange = (bool)assembler.FromPIF(j + (i * k) + 12, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DateChange = (bool)assembler.FromPIF(j + (i * k) + 12, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].TimeChange = (bool)assembler.FromPIF(j + (i * k) + 12, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].UserLevelSet = (bool)assembler.FromPIF(j + (i * k) + 12, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ValidAccess = (bool)assembler.FromPIF(j + (i * k) + 12, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].InvalidAccess = (bool)assembler.FromPIF(j + (i * k) + 12, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ValidRemote = (bool)assembler.FromPIF(j + (i * k) + 13, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].InvalidRemote = (bool)assembler.FromPIF(j + (i * k) + 13, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].CommFail = (bool)assembler.FromPIF(j + (i * k) + 13, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].CommRestoration = (bool)assembler.FromPIF(j + (i * k) + 13, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PhoneFail = (bool)assembler.FromPIF(j + (i * k) + 13, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PhoneRestoration = (bool)assembler.FromPIF(j + (i * k) + 13, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SDIDeviceFail = (bool)assembler.FromPIF(j + (i * k) + 13, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SDIDeviceRestoration = (bool)assembler.FromPIF(j + (i * k) + 13, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ACFail = (bool)assembler.FromPIF(j + (i * k) + 14, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ACRestoration = (bool)assembler.FromPIF(j + (i * k) + 14, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].BatteryMissing = (bool)assembler.FromPIF(j + (i * k) + 14, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].BatteryLow = (bool)assembler.FromPIF(j + (i * k) + 14, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].BatteryRestoration = (bool)assembler.FromPIF(j + (i * k) + 14, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].WatchDogReset = (bool)assembler.FromPIF(j + (i * k) + 14, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SupervisoryNonFire = (bool)assembler.FromPIF(j + (i * k) + 14, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RemoteReset = (bool)assembler.FromPIF(j + (i * k) + 14, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +15 begins at n = 80 with ChecksumFail, and its last flag,
                // StatusPerimeterDelayArmed, is n = 87 under mask 1.
                try { this.Route[i].ChecksumFail = (bool)assembler.FromPIF(j + (i * k) + 15, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].MemoryFail = (bool)assembler.FromPIF(j + (i * k) + 15, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ReBoot = (bool)assembler.FromPIF(j + (i * k) + 15, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ParameterChecksumFail = (bool)assembler.FromPIF(j + (i * k) + 15, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ForcePerimeterInstant = (bool)assembler.FromPIF(j + (i * k) + 15, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ForcePerimeterDelay = (bool)assembler.FromPIF(j + (i * k) + 15, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusPerimeterInstantArmed = (bool)assembler.FromPIF(j + (i * k) + 15, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusPerimeterDelayArmed = (bool)assembler.FromPIF(j + (i * k) + 15, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PerimeterInstant = (bool)assembler.FromPIF(j + (i * k) + 16, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PerimeterDelay = (bool)assembler.FromPIF(j + (i * k) + 16, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DeleteUser = (bool)assembler.FromPIF(j + (i * k) + 16, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].PointBusRestore = (bool)assembler.FromPIF(j + (i * k) + 16, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Flags named Reserved, Reserved1 to Reserved7 and Undefined are still read into
                // their own properties, so every bit from +5 to +23 has a field.
                try { this.Route[i].Reserved = (bool)assembler.FromPIF(j + (i * k) + 16, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFBatteryLow = (bool)assembler.FromPIF(j + (i * k) + 16, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFBatteryRestore = (bool)assembler.FromPIF(j + (i * k) + 16, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFTamperRestore = (bool)assembler.FromPIF(j + (i * k) + 16, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFRcvrTrouble = (bool)assembler.FromPIF(j + (i * k) + 17, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Reserved1 = (bool)assembler.FromPIF(j + (i * k) + 17, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Reserved2 = (bool)assembler.FromPIF(j + (i * k) + 17, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Reserved3 = (bool)assembler.FromPIF(j + (i * k) + 17, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Reserved4 = (bool)assembler.FromPIF(j + (i * k) + 17, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFExtraPoint = (bool)assembler.FromPIF(j + (i * k) + 17, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFRcvrRestoreFromTrouble = (bool)assembler.FromPIF(j + (i * k) + 17, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFInterference = (bool)assembler.FromPIF(j + (i * k) + 17, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +18 begins at n = 104, and its two Reserved flags take masks 128 and 64
                // ahead of the RF tamper flags.
                try { this.Route[i].Reserved5 = (bool)assembler.FromPIF(j + (i * k) + 18, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Reserved6 = (bool)assembler.FromPIF(j + (i * k) + 18, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFTamperAlarm = (bool)assembler.FromPIF(j + (i * k) + 18, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFTamperTrouble = (bool)assembler.FromPIF(j + (i * k) + 18, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Reserved7 = (bool)assembler.FromPIF(j + (i * k) + 18, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].EquipmentRestoration = (bool)assembler.FromPIF(j + (i * k) + 18, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].AssignCard = (bool)assembler.FromPIF(j + (i * k) + 18, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DeleteCard = (bool)assembler.FromPIF(j + (i * k) + 18, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].CycleDoor = (bool)assembler.FromPIF(j + (i * k) + 19, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DoorUnlocked = (bool)assembler.FromPIF(j + (i * k) + 19, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DoorSecured = (bool)assembler.FromPIF(j + (i * k) + 19, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].NoEntryAccessDenied = (bool)assembler.FromPIF(j + (i * k) + 19, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DoorLeftOpen = (bool)assembler.FromPIF(j + (i * k) + 19, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DoorRequest = (bool)assembler.FromPIF(j + (i * k) + 19, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].NetworkFail = (bool)assembler.FromPIF(j + (i * k) + 19, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].NetworkRestore = (bool)assembler.FromPIF(j + (i * k) + 19, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].NetworkCondition = (bool)assembler.FromPIF(j + (i * k) + 20, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].EquipmentFail = (bool)assembler.FromPIF(j + (i * k) + 20, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusSupervisory = (bool)assembler.FromPIF(j + (i * k) + 20, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireSupervisoryRestore = (bool)assembler.FromPIF(j + (i * k) + 20, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireSupervisory = (bool)assembler.FromPIF(j + (i * k) + 20, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireSupervisoryTrouble = (bool)assembler.FromPIF(j + (i * k) + 20, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].FireSupervisoryTroubleRestore = (bool)assembler.FromPIF(j + (i * k) + 20, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].Undefined = (bool)assembler.FromPIF(j + (i * k) + 20, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusFireSupervisory = (bool)assembler.FromPIF(j + (i * k) + 21, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].ExtraAccount = (bool)assembler.FromPIF(j + (i * k) + 21, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].LowSignalStrength = (bool)assembler.FromPIF(j + (i * k) + 21, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFRcvrTamper = (bool)assembler.FromPIF(j + (i * k) + 21, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFRcvrRestoreFromTamper = (bool)assembler.FromPIF(j + (i * k) + 21, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusFireAlarm = (bool)assembler.FromPIF(j + (i * k) + 21, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusFireTrouble = (bool)assembler.FromPIF(j + (i * k) + 21, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].RFInterferenceRestoration = (bool)assembler.FromPIF(j + (i * k) + 21, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusRFBatteryLow = (bool)assembler.FromPIF(j + (i * k) + 22, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusRFTamperAlarm = (bool)assembler.FromPIF(j + (i * k) + 22, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusRFTamperTrouble = (bool)assembler.FromPIF(j + (i * k) + 22, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SensorTrouble = (bool)assembler.FromPIF(j + (i * k) + 22, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].SensorTroubleRestore = (bool)assembler.FromPIF(j + (i * k) + 22, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusFireMissing = (bool)assembler.FromPIF(j + (i * k) + 22, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusMissingAlarm = (bool)assembler.FromPIF(j + (i * k) + 22, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusMissingTrouble = (bool)assembler.FromPIF(j + (i * k) + 22, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +23 begins at n = 144, the last full byte of flags in the record.
                try { this.Route[i].StatusDoorForced = (bool)assembler.FromPIF(j + (i * k) + 23, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].DoorLocked = (bool)assembler.FromPIF(j + (i * k) + 23, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].MissingFireSupervisory = (bool)assembler.FromPIF(j + (i * k) + 23, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].MissingSupervisoryNonFire = (bool)assembler.FromPIF(j + (i * k) + 23, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusMissingFireSupervisory = (bool)assembler.FromPIF(j + (i * k) + 23, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusMissingSupervisoryNonFire = (bool)assembler.FromPIF(j + (i * k) + 23, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Route[i].StatusDoorLeftOpen = (bool)assembler.FromPIF(j + (i * k) + 23, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // FailToExecute, flag n = 151, is +5 + 151/8 = +23 under mask 128 >> 7 = 1. That
                // gives 152 flags across +5 through +23, plus the four at +3.
                try { this.Route[i].FailToExecute = (bool)assembler.FromPIF(j + (i * k) + 23, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Route[i].LoadingFromPIF = false;
            }

            // Skeds records are 11 bytes each, starting at 7769. The 704 bytes up to the Shortcuts
            // base 8473 hold 64 records, and all 11 bytes are read, the last at +10.
            j = 7769;
            k = 11;

            // Slot 63 starts at 7769 + 693 = 8462, and its Parameter5 at +10 is byte 8472, just
            // before the Shortcuts table.
            for (i = 0; i < this.Skeds.Count(); i++)
            {
                this.Skeds[i] = new SkedsItem();
                this.Skeds[i].PanelType = this.PanelType;
                this.Skeds[i].IgnoreLoadException = ignoreException;
                this.Skeds[i].LoadingFromPIF = true;
                // Byte +0 holds XOH in the top bit and the seven weekday flags, Sunday through
                // Saturday, under masks 64 down to 1.
                try { this.Skeds[i].XOH = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Sunday = (bool)assembler.FromPIF(j + (i * k), 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Monday = (bool)assembler.FromPIF(j + (i * k), 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Tuesday = (bool)assembler.FromPIF(j + (i * k), 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Wednesday = (bool)assembler.FromPIF(j + (i * k), 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Thursday = (bool)assembler.FromPIF(j + (i * k), 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Friday = (bool)assembler.FromPIF(j + (i * k), 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Saturday = (bool)assembler.FromPIF(j + (i * k), 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +1 has four holiday-index flags under masks 128 down to 16, and DateMonth
                // in the low nibble under mask 15.
                try { this.Skeds[i].HolidayIndex0 = (bool)assembler.FromPIF(j + (i * k) + 1, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].HolidayIndex1 = (bool)assembler.FromPIF(j + (i * k) + 1, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].HolidayIndex2 = (bool)assembler.FromPIF(j + (i * k) + 1, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].HolidayIndex3 = (bool)assembler.FromPIF(j + (i * k) + 1, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].DateMonth = (byte)assembler.FromPIF(j + (i * k) + 1, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // DateDay reads byte +2 under mask 31, its low five bits.
                try { this.Skeds[i].DateDay = (byte)assembler.FromPIF(j + (i * k) + 2, 31, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +3 splits three ways: one flag at 128, Reserved under mask 112 (01110000,
                // three bits), and the time's upper nibble under mask 15.
                try { this.Skeds[i].TimeEditAkaAllowSkedEdit = (bool)assembler.FromPIF(j + (i * k) + 3, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Reserved = (byte)assembler.FromPIF(j + (i * k) + 3, 112, 3, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // The time is stored in two properties, the nibble from +3 and the byte at +4, and
                // the method does not join them. Read as their names say, a nibble of 2 and a byte
                // of 238 would stand for 2 * 256 + 238 = 750.
                try { this.Skeds[i].TimeUpperNibbleOf12BitMinuteOfDay = (byte)assembler.FromPIF(j + (i * k) + 3, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].TimeLowerByteOf12BitMinuteOfDay = (byte)assembler.FromPIF(j + (i * k) + 4, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Bytes +5 through +10 are the function code and then five parameters, one whole
                // byte each.
                try { this.Skeds[i].FunctionCode = (byte)assembler.FromPIF(j + (i * k) + 5, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Parameter1 = (byte)assembler.FromPIF(j + (i * k) + 6, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Parameter2 = (byte)assembler.FromPIF(j + (i * k) + 7, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Parameter3 = (byte)assembler.FromPIF(j + (i * k) + 8, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Parameter4 = (byte)assembler.FromPIF(j + (i * k) + 9, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Skeds[i].Parameter5 = (byte)assembler.FromPIF(j + (i * k) + 10, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Skeds[i].LoadingFromPIF = false;
            }

            // Shortcuts records are 3 bytes each, starting at 8473. The 96 bytes up to the Levels
            // base 8569 hold 32 records.
            j = 8473;
            k = 3;

            // Slot 31 starts at 8473 + 93 = 8566, and its third byte, 8568, is the last one before
            // the Levels table.
            for (i = 0; i < this.Shortcuts.Count(); i++)
            {
                this.Shortcuts[i] = new ShortcutsItem();
                this.Shortcuts[i].PanelType = this.PanelType;
                this.Shortcuts[i].IgnoreLoadException = ignoreException;
                this.Shortcuts[i].LoadingFromPIF = true;
                // Byte +0 holds the CustomCommand flag at 128 and CustomCommandIndex in the low
                // six bits (mask 63, width 6), cast to UITaskIndexEnum. Mask 64 is not read.
                try { this.Shortcuts[i].CustomCommand = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].CustomCommandIndex = (ShortcutsItem.UITaskIndexEnum)assembler.FromPIF(j + (i * k), 63, 6, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Keypads 1 to 8 are read at +1 with masks 32768 down to 256, while keypads 9 to
                // 16 use +2 with masks 128 down to 1. The sixteen masks are sixteen different bits
                // of one 16-bit number, so no two keypad flags share a mask. How a mask above 255
                // maps onto the bytes at +1 and +2 is decided by assembler.FromPIF.
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum1 = (bool)assembler.FromPIF(j + (i * k) + 1, 32768, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum2 = (bool)assembler.FromPIF(j + (i * k) + 1, 16384, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum3 = (bool)assembler.FromPIF(j + (i * k) + 1, 8192, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum4 = (bool)assembler.FromPIF(j + (i * k) + 1, 4096, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum5 = (bool)assembler.FromPIF(j + (i * k) + 1, 2048, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum6 = (bool)assembler.FromPIF(j + (i * k) + 1, 1024, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum7 = (bool)assembler.FromPIF(j + (i * k) + 1, 512, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum8 = (bool)assembler.FromPIF(j + (i * k) + 1, 256, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Keypads 9 to 16 use byte +2 with single-byte masks, which continues the 16-bit
                // sequence started at +1.
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum9 = (bool)assembler.FromPIF(j + (i * k) + 2, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum10 = (bool)assembler.FromPIF(j + (i * k) + 2, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum11 = (bool)assembler.FromPIF(j + (i * k) + 2, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum12 = (bool)assembler.FromPIF(j + (i * k) + 2, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum13 = (bool)assembler.FromPIF(j + (i * k) + 2, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum14 = (bool)assembler.FromPIF(j + (i * k) + 2, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum15 = (bool)assembler.FromPIF(j + (i * k) + 2, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Shortcuts[i].AvailableOnSDI2KeypadNum16 = (bool)assembler.FromPIF(j + (i * k) + 2, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Shortcuts[i].LoadingFromPIF = false;
            }

            // Levels records are 4 bytes each, starting at 8569. The 320 bytes up to the UserClass
            // base 8889 hold 80 records, and bytes +0 and +1 each give one flag, in their top bit
            // only.
            j = 8569;
            k = 4;

            // Slot 79 starts at 8569 + 316 = 8885 and ends at 8888.
            for (i = 0; i < this.Levels.Count(); i++)
            {
                this.Levels[i] = new LevelsItem();
                this.Levels[i].PanelType = this.PanelType;
                this.Levels[i].IgnoreLoadException = ignoreException;
                this.Levels[i].LoadingFromPIF = true;
                try { this.Levels[i].CommandFunctionEnable = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].PasscodeRequired = (bool)assembler.FromPIF(j + (i * k) + 1, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // AuthorityLevel1 to AuthorityLevel7 use +2 under masks 64 down to 1, which leaves
                // that byte's top bit unread. Level n, for n from 1 to 7, uses mask 128 >> n, so
                // level 3 uses mask 16.
                try { this.Levels[i].AuthorityLevel1 = (bool)assembler.FromPIF(j + (i * k) + 2, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel2 = (bool)assembler.FromPIF(j + (i * k) + 2, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel3 = (bool)assembler.FromPIF(j + (i * k) + 2, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel4 = (bool)assembler.FromPIF(j + (i * k) + 2, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel5 = (bool)assembler.FromPIF(j + (i * k) + 2, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel6 = (bool)assembler.FromPIF(j + (i * k) + 2, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel7 = (bool)assembler.FromPIF(j + (i * k) + 2, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Levels 8 to 15 fill +3 from mask 128 down to 1, so level n uses mask 128 >> (n -
                // 8) and the installer level 15 uses mask 1.
                try { this.Levels[i].AuthorityLevel8 = (bool)assembler.FromPIF(j + (i * k) + 3, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel9 = (bool)assembler.FromPIF(j + (i * k) + 3, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel10 = (bool)assembler.FromPIF(j + (i * k) + 3, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel11 = (bool)assembler.FromPIF(j + (i * k) + 3, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel12 = (bool)assembler.FromPIF(j + (i * k) + 3, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel13 = (bool)assembler.FromPIF(j + (i * k) + 3, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel14 = (bool)assembler.FromPIF(j + (i * k) + 3, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Levels[i].AuthorityLevel15Installer = (bool)assembler.FromPIF(j + (i * k) + 3, 1, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Levels[i].LoadingFromPIF = false;
            }

            // UserClass records are 20 bytes each, starting at 8889, and the 5000 bytes up to the
            // Door base 13889 hold 250 records. The 24-bit passcode takes three bytes, UserGroup
            // sits at +3, and the 128-bit AreaLevels at +4 fills the last 16 bytes, for 3 + 1 + 16
            // = 20.
            j = 8889;
            k = 20;

            // Slot 249 starts at 8889 + 4980 = 13869, and its AreaLevels cover bytes 13873 to
            // 13888.
            for (i = 0; i < this.UserClass.Count(); i++)
            {
                // The element is created explicitly as Overrides.UserClassItem, from the namespace
                // imported at the top of the file.
                this.UserClass[i] = new Overrides.UserClassItem();
                this.UserClass[i].PanelType = this.PanelType;
                this.UserClass[i].IgnoreLoadException = ignoreException;
                this.UserClass[i].LoadingFromPIF = true;
                // Passcode is the only field in the method read as PIFTypes.AtradosHex. It comes
                // back as a string, read with mask 15 and width 24.
                try { this.UserClass[i].Passcode = (string)assembler.FromPIF(j + (i * k), 15, 24, PIFTypes.AtradosHex); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // UserGroup is the low nibble of +3. The upper nibble is not read.
                try { this.UserClass[i].UserGroup = (byte)assembler.FromPIF(j + (i * k) + 3, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // AreaLevels is set through a cast to _UserClassItem. If an element were not of
                // that type, the InvalidCastException would be handled here like a read failure.
                try { ((_UserClassItem)this.UserClass[i]).AreaLevels = (int[])assembler.FromPIF(j + (i * k) + 4, 15, 128, PIFTypes.Hex); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.UserClass[i].LoadingFromPIF = false;
            }

            // Door records are 13 bytes each, starting at 13889, and the 104 bytes up to the
            // Printers base 13993 hold 8 records. Reads reach +11, so the thirteenth byte, +12, is
            // not read.
            j = 13889;
            k = 13;

            // Slot 7 starts at 13889 + 91 = 13980, and its last read byte, +11, is byte 13991.
            for (i = 0; i < this.Door.Count(); i++)
            {
                this.Door[i] = new DoorItem();
                this.Door[i].PanelType = this.PanelType;
                this.Door[i].IgnoreLoadException = ignoreException;
                this.Door[i].LoadingFromPIF = true;
                // Bytes +0 and +1 are eight flags each, masks 128 down to 1. Reserved and
                // Reserved1 at mask 16 are read like the others.
                try { this.Door[i].Supervised = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].RTEStrikeShuntEnable = (bool)assembler.FromPIF(j + (i * k), 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].HoldDoorOpenAtDisarm = (bool)assembler.FromPIF(j + (i * k), 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].Reserved = (bool)assembler.FromPIF(j + (i * k), 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DeactivateStrikeOnOpen = (bool)assembler.FromPIF(j + (i * k), 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DisarmOnOpen = (bool)assembler.FromPIF(j + (i * k), 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].RTXStrikeShuntEnable = (bool)assembler.FromPIF(j + (i * k), 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].FireUnlock = (bool)assembler.FromPIF(j + (i * k), 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].AccessGrantedEvents = (bool)assembler.FromPIF(j + (i * k) + 1, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].AccessDenyEvents = (bool)assembler.FromPIF(j + (i * k) + 1, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DoorLeftOpenEvents = (bool)assembler.FromPIF(j + (i * k) + 1, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].Reserved1 = (bool)assembler.FromPIF(j + (i * k) + 1, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].RTEShuntOnly = (bool)assembler.FromPIF(j + (i * k) + 1, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].RTEEvent = (bool)assembler.FromPIF(j + (i * k) + 1, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].REXEvent = (bool)assembler.FromPIF(j + (i * k) + 1, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].REXShuntOnly = (bool)assembler.FromPIF(j + (i * k) + 1, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Bytes +2 and +3 each split into two nibbles, with mask 240 for the first
                // property and mask 15 for the second, width 4 each.
                try { this.Door[i].CardFormat = (DoorItem.CardTypeEnum)assembler.FromPIF(j + (i * k) + 2, 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].CloseDebounceCount = (byte)assembler.FromPIF(j + (i * k) + 2, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].Reader1AreaEntry = (byte)assembler.FromPIF(j + (i * k) + 3, 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].Reader2EnterArea = (byte)assembler.FromPIF(j + (i * k) + 3, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Bytes +4 through +9 are whole bytes: four periods followed by two point numbers.
                try { this.Door[i].DoorStrikePeriod = (byte)assembler.FromPIF(j + (i * k) + 4, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DoorBuzzPeriod = (byte)assembler.FromPIF(j + (i * k) + 5, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DoorEntryPeriod = (byte)assembler.FromPIF(j + (i * k) + 6, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DoorWarnEntryPeriod = (byte)assembler.FromPIF(j + (i * k) + 7, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].DoorContactPointNum = (byte)assembler.FromPIF(j + (i * k) + 8, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].InterlockPointNum = (byte)assembler.FromPIF(j + (i * k) + 9, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +10 holds the CustomFunction flag in its top bit and CustomFunctionIndex in
                // the other seven bits (mask 127, width 7), so the index ranges from 0 to 127.
                try { this.Door[i].CustomFunction = (bool)assembler.FromPIF(j + (i * k) + 10, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].CustomFunctionIndex = (byte)assembler.FromPIF(j + (i * k) + 10, 127, 7, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +11 is split the same way as +2 and +3: the upper nibble is the keypad
                // scope and the lower nibble is the open debounce count.
                try { this.Door[i].WhichKeypadScopeToFollow = (byte)assembler.FromPIF(j + (i * k) + 11, 240, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Door[i].OpenDebounceCount = (byte)assembler.FromPIF(j + (i * k) + 11, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Door[i].LoadingFromPIF = false;
            }

            // Printers records are 9 bytes each, starting at 13993. The 27 bytes up to the
            // AuxParameters base 14020 hold 3 records, and a read reaches each of the nine bytes.
            j = 13993;
            k = 9;

            // Slot 2 starts at 13993 + 18 = 14011, and its last byte, +8, is byte 14019.
            for (i = 0; i < this.Printers.Count(); i++)
            {
                this.Printers[i] = new PrintersItem();
                this.Printers[i].PanelType = this.PanelType;
                this.Printers[i].IgnoreLoadException = ignoreException;
                this.Printers[i].LoadingFromPIF = true;
                // PrinterSupervised is the top bit of byte +0.
                try { this.Printers[i].PrinterSupervised = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved1 = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved2 = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved3 = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved4 = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved5 = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved6 = (bool)assembler.FromPIF(j + (i * k), 0, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +1 holds Reserved7 under mask 248 (11111000, five bits) and PrinterScope in
                // the low three bits under mask 7, cast to PrinterScopeEnum.
                try { this.Printers[i].Reserved7 = (byte)assembler.FromPIF(j + (i * k) + 1, 248, 5, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].PrinterScope = (PrintersItem.PrinterScopeEnum)assembler.FromPIF(j + (i * k) + 1, 7, 3, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +2 holds Reserved8 under mask 224 (11100000, three bits) and AreaAssigned
                // in the low five bits under mask 31, so AreaAssigned ranges from 0 to 31.
                try { this.Printers[i].Reserved8 = (byte)assembler.FromPIF(j + (i * k) + 2, 224, 3, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].AreaAssigned = (byte)assembler.FromPIF(j + (i * k) + 2, 31, 5, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // As with the Shortcuts keypad flags, the first eight event flags use offset +3
                // with masks 32768 down to 256, and the next eight use +4 with masks 128 down to
                // 1. The sixteen flags therefore take sixteen distinct bits of one 16-bit number.
                try { this.Printers[i].FireEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 32768, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].BurglarEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 16384, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].AccessEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 8192, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].UserEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 4096, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].TestEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 2048, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].DiagnosticEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 1024, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].AutoFunctionEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 512, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].RPSEvents = (bool)assembler.FromPIF(j + (i * k) + 3, 256, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].PointEvents = (bool)assembler.FromPIF(j + (i * k) + 4, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].UserChangeEvents = (bool)assembler.FromPIF(j + (i * k) + 4, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].AltCommEvents = (bool)assembler.FromPIF(j + (i * k) + 4, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].PremiseRFEvents = (bool)assembler.FromPIF(j + (i * k) + 4, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].OutputEvents = (bool)assembler.FromPIF(j + (i * k) + 4, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved9 = (bool)assembler.FromPIF(j + (i * k) + 4, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved10 = (bool)assembler.FromPIF(j + (i * k) + 4, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Reserved11 = (bool)assembler.FromPIF(j + (i * k) + 4, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Area1InScope to Area32InScope fill bytes +5 to +8, eight per byte. Area n sits
                // at +5 + (n-1)/8 under mask 128 >> ((n-1) % 8), so Area 10 is +6 with mask 64 and
                // Area 32 is +8 with mask 1.
                try { this.Printers[i].Area1InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area2InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area3InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area4InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area5InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area6InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area7InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area8InScope = (bool)assembler.FromPIF(j + (i * k) + 5, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area9InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area10InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area11InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area12InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area13InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area14InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area15InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area16InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area17InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area18InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area19InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area20InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area21InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area22InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area23InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area24InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area25InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area26InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area27InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area28InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area29InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area30InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area31InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.Printers[i].Area32InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.Printers[i].LoadingFromPIF = false;
            }

            // AuxParameters is one block of 144 bytes, from 14020 up to the UserNames base 14164.
            // The last read, at +139, leaves +140 to +143 unread. Several spans in between are not
            // read either, among them +5 to +17, +46 to +49 and +93 to +112.
            j = 14020;

            // The existing AuxParameters object is reused, so its unread properties keep their
            // prior values.
            this.AuxParameters.PanelType = this.PanelType;
            this.AuxParameters.IgnoreLoadException = ignoreException;
            this.AuxParameters.LoadingFromPIF = true;
            // Byte +0 holds the enable flag at 128, the baud rate under mask 112 (01110000, three
            // bits), parity and stop bits under mask 12 (two bits), and a supervise flag at 2.
            // Mask 1 is not read.
            try { this.AuxParameters.EnableHomeAutomation = (bool)assembler.FromPIF(j, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.BaudRateForHomeAutomation = (byte)assembler.FromPIF(j, 112, 3, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.ParityStopBitForHomeAutomation = (byte)assembler.FromPIF(j, 12, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.SuperviseHomeAutomation = (bool)assembler.FromPIF(j, 2, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +1 holds RTS control under mask 12 and DTR control under mask 3, the latter
            // cast to AutomationDeviceEnum. The top four bits are not read.
            try { this.AuxParameters.RTSControlForHomeAutomation = (byte)assembler.FromPIF(j + 1, 12, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.DTRControlForHomeAutomation = (AuxParametersItem.AutomationDeviceEnum)assembler.FromPIF(j + 1, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +2 is a whole-byte poll rate, while +3 and +4 each give only their top-bit
            // flag.
            try { this.AuxParameters.DefaultStatusPollRateForHomeAutomation = (byte)assembler.FromPIF(j + 2, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RPSOverNetwork = (bool)assembler.FromPIF(j + 3, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RPSAddressVerification = (bool)assembler.FromPIF(j + 4, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // EarlyAmbushTime is the whole byte at +18.
            try { this.AuxParameters.EarlyAmbushTime = (byte)assembler.FromPIF(j + 18, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +19 supplies flags at masks 128 and 2, and byte +21 supplies flags at masks 8
            // and 4. Byte +20 is not read.
            try { this.AuxParameters.EnableEnhancedCommunications = (bool)assembler.FromPIF(j + 19, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.SecondAmbushCode = (bool)assembler.FromPIF(j + 19, 2, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.SuperviseCommDeviceAtSDI88 = (bool)assembler.FromPIF(j + 21, 8, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.SuperviseCommDeviceAtSDI92 = (bool)assembler.FromPIF(j + 21, 4, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // CallForServiceText is 168 bits, or 21 bytes, from +25 to +45, read as
            // PIFTypes.ASCIIASCIZ.
            try { this.AuxParameters.CallForServiceText = (string)assembler.FromPIF(j + 25, 255, 168, PIFTypes.ASCIIASCIZ); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Four heartbeat rates and then four ACK wait times are read, each 16 bits at even
            // offsets from +50 to +64, two bytes apart so none overlap. Four one-byte retry counts
            // follow at +66 to +69.
            try { this.AuxParameters.PollRateHeartbeatForPath1 = (int)assembler.FromPIF(j + 50, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.PollRateHeartbeatForPath2 = (int)assembler.FromPIF(j + 52, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.PollRateHeartbeatForPath3 = (int)assembler.FromPIF(j + 54, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.PollRateHeartbeatForPath4 = (int)assembler.FromPIF(j + 56, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.ACKWaitTimeForPath1 = (int)assembler.FromPIF(j + 58, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.ACKWaitTimeForPath2 = (int)assembler.FromPIF(j + 60, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.ACKWaitTimeForPath3 = (int)assembler.FromPIF(j + 62, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.ACKWaitTimeForPath4 = (int)assembler.FromPIF(j + 64, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RetryCountHeartbeatForPath1 = (byte)assembler.FromPIF(j + 66, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RetryCountHeartbeatForPath2 = (byte)assembler.FromPIF(j + 67, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RetryCountHeartbeatForPath3 = (byte)assembler.FromPIF(j + 68, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RetryCountHeartbeatForPath4 = (byte)assembler.FromPIF(j + 69, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Five 32-bit Integer reads sit four bytes apart at +70, +74, +78, +82 and +86, each
            // cast to int. They end at +89, just before the port at +90.
            try { this.AuxParameters.IPForCentralAlternatePathRoute1 = (int)assembler.FromPIF(j + 70, 0, 32, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.IPForCentralAlternatePathRoute2 = (int)assembler.FromPIF(j + 74, 0, 32, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.IPForCentralAlternatePathRoute3 = (int)assembler.FromPIF(j + 78, 0, 32, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.IPForCentralAlternatePathRoute4 = (int)assembler.FromPIF(j + 82, 0, 32, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RPSIPForCmd43Callback = (int)assembler.FromPIF(j + 86, 0, 32, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // The RPS port is a 16-bit read covering +90 and +91, and CrossZoneTimer is the whole
            // byte at +92.
            try { this.AuxParameters.RPSPathPortNumber = (int)assembler.FromPIF(j + 90, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.CrossZoneTimer = (byte)assembler.FromPIF(j + 92, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // DSTCalendar is the whole byte at +113.
            try { this.AuxParameters.DSTCalendar = (byte)assembler.FromPIF(j + 113, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +117 is eight flags, masks 128 down to 1, running from CrystalTimeAdjust to
            // RG4FasterRate.
            try { this.AuxParameters.CrystalTimeAdjust = (bool)assembler.FromPIF(j + 117, 128, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.PartOnOutput = (bool)assembler.FromPIF(j + 117, 64, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.EarlyAreaArmedOutput = (bool)assembler.FromPIF(j + 117, 32, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.FireSummaryOutputSustain = (bool)assembler.FromPIF(j + 117, 16, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RG1FasterRate = (bool)assembler.FromPIF(j + 117, 8, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RG2FasterRate = (bool)assembler.FromPIF(j + 117, 4, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RG3FasterRate = (bool)assembler.FromPIF(j + 117, 2, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.RG4FasterRate = (bool)assembler.FromPIF(j + 117, 1, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +118 gives RemoteWarning at mask 4 and FireSupervisionRestoralType under mask
            // 3. Byte +120 gives FireTroubleResound under mask 3.
            try { this.AuxParameters.RemoteWarning = (bool)assembler.FromPIF(j + 118, 4, 1, PIFTypes.Bit); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.FireSupervisionRestoralType = (AuxParametersItem.FireSupervisionRestoralTypeEnum)assembler.FromPIF(j + 118, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.FireTroubleResound = (byte)assembler.FromPIF(j + 120, 3, 2, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // The four path ports are 16-bit reads at +130, +132, +134 and +136, two bytes apart.
            try { this.AuxParameters.Path1PortNumber = (int)assembler.FromPIF(j + 130, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.Path2PortNumber = (int)assembler.FromPIF(j + 132, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.Path3PortNumber = (int)assembler.FromPIF(j + 134, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.Path4PortNumber = (int)assembler.FromPIF(j + 136, 65535, 16, PIFTypes.Integer); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // Byte +138 is split into nibbles, but the low nibble is read first here:
            // PasscodeLengthSIA under mask 15, then SwingerBypassCountSIA under 240. Everywhere
            // else in this method the mask 240 read comes first.
            try { this.AuxParameters.PasscodeLengthSIA = (byte)assembler.FromPIF(j + 138, 15, 4, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { this.AuxParameters.SwingerBypassCountSIA = (byte)assembler.FromPIF(j + 138, 240, 4, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            // AlarmEventAbortWindowSIA, the whole byte at +139, is the last field read from this
            // block.
            try { this.AuxParameters.AlarmEventAbortWindowSIA = (byte)assembler.FromPIF(j + 139, 255, 8, PIFTypes.Byte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            this.AuxParameters.LoadingFromPIF = false;

            // UserNames records are 12 bytes each, starting at 14164, and the 3000 bytes up to the
            // TokenTable base 17164 hold 250 records. Each record is one 96-bit text, so its width
            // equals the stride.
            j = 14164;
            k = 12;

            // Slot 249 starts at 14164 + 2988 = 17152, and its text runs through 17163.
            for (i = 0; i < this.UserNames.Count(); i++)
            {
                this.UserNames[i] = new UserNamesItem();
                this.UserNames[i].PanelType = this.PanelType;
                this.UserNames[i].IgnoreLoadException = ignoreException;
                this.UserNames[i].LoadingFromPIF = true;
                // Read as PIFTypes.ASCII across the whole 12-byte record, with mask 255.
                try { this.UserNames[i].UserText = (string)assembler.FromPIF(j + (i * k), 255, 96, PIFTypes.ASCII); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.UserNames[i].LoadingFromPIF = false;
            }

            // TokenTable records are 20 bytes each, starting at 17164, and the 5000 bytes up to
            // the LegacyKeypad base 22164 hold 250 records.
            j = 17164;
            k = 20;

            // Slot 249 starts at 17164 + 4980 = 22144, and its SubUser3 covers bytes 22159 to
            // 22163.
            for (i = 0; i < this.TokenTable.Count(); i++)
            {
                this.TokenTable[i] = new TokenTableItem();
                this.TokenTable[i].PanelType = this.PanelType;
                this.TokenTable[i].IgnoreLoadException = ignoreException;
                this.TokenTable[i].LoadingFromPIF = true;
                // UserToken and the three SubUser arrays are each PIFTypes.Bytes of width 40 and
                // come back as byte arrays. Forty bits are five bytes, which sets the spacing of
                // +0, +5, +10 and +15 and fills the 20-byte record exactly.
                try { this.TokenTable[i].UserToken = (byte[])assembler.FromPIF(j + (i * k), 255, 40, PIFTypes.Bytes); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.TokenTable[i].SubUser1 = (byte[])assembler.FromPIF(j + (i * k) + 5, 255, 40, PIFTypes.Bytes); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.TokenTable[i].SubUser2 = (byte[])assembler.FromPIF(j + (i * k) + 10, 255, 40, PIFTypes.Bytes); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.TokenTable[i].SubUser3 = (byte[])assembler.FromPIF(j + (i * k) + 15, 255, 40, PIFTypes.Bytes); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.TokenTable[i].LoadingFromPIF = false;
            }

            // LegacyKeypad records are 10 bytes each, starting at 22164. A read reaches each of
            // the ten bytes, and the next base is 22707.
            j = 22164;
            k = 10;

            // Slot i starts at 22164 + 10i, so slot 53 starts at 22694 and ends at 22703.
            for (i = 0; i < this.LegacyKeypad.Count(); i++)
            {
                this.LegacyKeypad[i] = new LegacyKeypadItem();
                this.LegacyKeypad[i].PanelType = this.PanelType;
                this.LegacyKeypad[i].IgnoreLoadException = ignoreException;
                this.LegacyKeypad[i].LoadingFromPIF = true;
                // Byte +0 is eight flags, masks 128 down to 1, from Supervised to TroubleTone.
                try { this.LegacyKeypad[i].Supervised = (bool)assembler.FromPIF(j + (i * k), 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].ATMEnabledEnhancedKeypad = (bool)assembler.FromPIF(j + (i * k), 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].IdleTextScrollLock = (bool)assembler.FromPIF(j + (i * k), 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].AbortAnnunciation = (bool)assembler.FromPIF(j + (i * k), 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].CancelAnnunciation = (bool)assembler.FromPIF(j + (i * k), 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].EntryTone = (bool)assembler.FromPIF(j + (i * k), 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].ExitTone = (bool)assembler.FromPIF(j + (i * k), 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].TroubleTone = (bool)assembler.FromPIF(j + (i * k), 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Byte +1 gives five flags under masks 128 down to 8. Its low three bits are not
                // read.
                try { this.LegacyKeypad[i].PasscodeFollowsScope = (bool)assembler.FromPIF(j + (i * k) + 1, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].PasscodeCyclesDoor = (bool)assembler.FromPIF(j + (i * k) + 1, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].CloseDoorNumDisplaySound = (bool)assembler.FromPIF(j + (i * k) + 1, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].PleaseArmNowSoundAkaArmAreaWarningTone = (bool)assembler.FromPIF(j + (i * k) + 1, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].MenuKeyLock = (bool)assembler.FromPIF(j + (i * k) + 1, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // KeypadScope is the low three bits of +2 (mask 7), cast to ScopeEnum.
                // AreaAssignedNumber is the low five bits of +3, and DoorAssignedNumber is the low
                // nibble of +4. The upper bits of these bytes are not read.
                try { this.LegacyKeypad[i].KeypadScope = (LegacyKeypadItem.ScopeEnum)assembler.FromPIF(j + (i * k) + 2, 7, 3, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].AreaAssignedNumber = (byte)assembler.FromPIF(j + (i * k) + 3, 31, 5, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].DoorAssignedNumber = (byte)assembler.FromPIF(j + (i * k) + 4, 15, 4, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // EnterKeyOutput is the whole byte at +5.
                try { this.LegacyKeypad[i].EnterKeyOutput = (byte)assembler.FromPIF(j + (i * k) + 5, 255, 8, PIFTypes.Byte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                // Area n is in scope at +6 + (n-1)/8 under mask 128 >> ((n-1) % 8). This is the
                // same pattern as the printer records, but starting at +6, so Area 17 is +8 with
                // mask 128.
                try { this.LegacyKeypad[i].Area1InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area2InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area3InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area4InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area5InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area6InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area7InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area8InScope = (bool)assembler.FromPIF(j + (i * k) + 6, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area9InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area10InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area11InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area12InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area13InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area14InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area15InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area16InScope = (bool)assembler.FromPIF(j + (i * k) + 7, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area17InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area18InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area19InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area20InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area21InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area22InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area23InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area24InScope = (bool)assembler.FromPIF(j + (i * k) + 8, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area25InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 128, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area26InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 64, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area27InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 32, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area28InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 16, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area29InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 8, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area30InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 4, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area31InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 2, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.LegacyKeypad[i].Area32InScope = (bool)assembler.FromPIF(j + (i * k) + 9, 1, 1, PIFTypes.Bit); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.LegacyKeypad[i].LoadingFromPIF = false;
            }

            // DescriptionOnly records are 72 bytes each, starting at 22707. This is the last table
            // read, so no later section's base bounds how far these reads go.
            j = 22707;
            k = 72;

            // Slot i's first text starts at 22707 + 72i, so slot 1's second text starts at 22707 +
            // 72 + 48 = 22827.
            for (i = 0; i < this.DescriptionOnly.Count(); i++)
            {
                this.DescriptionOnly[i] = new DescriptionOnlyItem();
                this.DescriptionOnly[i].PanelType = this.PanelType;
                this.DescriptionOnly[i].IgnoreLoadException = ignoreException;
                this.DescriptionOnly[i].LoadingFromPIF = true;
                // Two 192-bit, 24-byte texts are read as PIFTypes.ASCIIASCIZ at +0 and +48. Bytes
                // +24 to +47 of each record are not read.
                try { this.DescriptionOnly[i].AreaDescription = (string)assembler.FromPIF(j + (i * k), 0, 192, PIFTypes.ASCIIASCIZ); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { this.DescriptionOnly[i].DoorDescription = (string)assembler.FromPIF(j + (i * k) + 48, 0, 192, PIFTypes.ASCIIASCIZ); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                this.DescriptionOnly[i].LoadingFromPIF = false;
            }

            // When ignoreException is false the list is always empty here, because any failure has
            // already left the method through a rethrow.
            return retVal;
        }
    }
}
