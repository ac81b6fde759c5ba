/*
 * Rebuilds the panel's in-memory configuration from the raw PIF byte image by reading each setting
 * at a fixed byte offset and bit mask and assigning it to the matching item property. FromPIF
 * walks the image in rising address order. It reads a two-byte Datalock code at 0, then single
 * objects such as Phone, Panel, Holiday and AuxParameters, then item collections where record i
 * starts at the block base plus i times the record size. Every read has its own guard, so with
 * ignoreException set a bad field only adds its message to the returned list and loading goes on;
 * otherwise the first failure propagates. The Point, PointIndexCode, Door and DescriptionOnly
 * items are the GV3Step2Panel.Items types brought in by the using aliases.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;
using System.Linq;
using RPSDatabase.BLL;
using BasePanel;
using BasePanel.PIF;
using DescriptionOnlyItem = GV3Step2Panel.Items.DescriptionOnlyItem;
using DoorItem = GV3Step2Panel.Items.DoorItem;
using PointIndexCodeItem = GV3Step2Panel.Items.PointIndexCodeItem;
using PointItem = GV3Step2Panel.Items.PointItem;


namespace GV3Step1Panel.Items
{
	public partial class GV3Step1Items : BasePIFItems
	{
		
		/// <summary>
		/// Returns the messages of the reads that failed while ignoreException was true, in the
		/// order they failed; the list is empty when every read succeeded. With ignoreException
		/// false nothing is ever collected, because the first failing read rethrows and ends the
		/// method. Items assigned before that point stay assigned, and collection slots not yet
		/// reached are not replaced.
		/// </summary>
		public override List<string> FromPIF(bool ignoreException)
		{
			// Record index within the current collection; every loop below reuses it and starts it
			// again at 0.
			int i;
			// Absolute byte offset in RawPIF where the current block starts; it is reassigned
			// before each block, and each read adds a field offset to it.
			int loc;
			// Record size in bytes for the current collection, so record i begins at loc + i *
			// count. It is set together with loc before each looped block, and the single-object
			// blocks do not use it.
			int count;
			// Holds only ex.Message, so the exception type and stack trace are dropped, and two
			// failures with identical text appear as two equal entries.
			List<string> exceptionList = new List<string>();
			// One assembler over RawPIF serves every read below. Every offset passed to it is an
			// absolute position in that image, not a position relative to the previous read, so
			// reordering the reads would not change what each one returns.
			PIFAssembler PIF = new PIFAssembler(this.RawPIF);
			
			// The Datalock code takes the first two bytes: its read is 16 wide at offset 0, and
			// the Area table begins right after it at offset 2.
			loc = 0;
				
			// PanelType and IgnoreLoadException go onto Datalock before LoadingFromPIF is raised
			// and before the code is assigned, so they are already set when its setter runs.
			// Datalock is the existing object and is not replaced, unlike the collection items, so
			// anything not assigned here keeps its earlier state.
			Datalock.PanelType = this.PanelType;
			Datalock.IgnoreLoadException = ignoreException;
			Datalock.LoadingFromPIF = true;
			// The cast to _DatalockItem sits inside the try. An InvalidCastException from it, or
			// from unboxing the HEX result to byte[], is handled by the same catch as a failure
			// inside FromPIF.
			try { ((_DatalockItem)Datalock).DataLockCode = (byte[])PIF.FromPIF(loc, 65535, 16, PIFTypes.HEX); }			catch (System.Exception ex) {
				// This catch is repeated for every field. If FromPIF or the cast throws, the
				// assignment never happens and the property keeps its prior value. With
				// ignoreException the message is recorded and loading moves on to the next field;
				// otherwise the bare throw rethrows the same exception with its stack trace
				// intact.
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Lowered right after the last Datalock read. Every block below brackets its reads
			// with this flag in the same way: raised before the first field and lowered after the
			// last.
			Datalock.LoadingFromPIF = false;
				
			
			// Area table base. At 78 bytes a record, the Phone block at 626 lies exactly eight
			// records on, since 2 + 8 * 78 = 626.
			loc = 2;		
			// Worked example: Area[2] starts at 2 + 2 * 78 = 158. Its flag byte at field offset 3
			// is absolute byte 161, and its AreaNumIsOffText at field offset 48 starts at byte
			// 206.
			count = 78;		
			
			// The loop bound is the collection's own Count(), the System.Linq extension, so the
			// number of records read follows the size of Area rather than a constant. The field
			// offsets below assume each record is 78 bytes however many there are.
			for(i = 0; i < Area.Count(); i++)
			{
				// Each slot gets a brand-new AreaItem, so nothing from a previously loaded image
				// survives in the Area table, and any property whose read fails keeps the new
				// item's initial value.
				Area[i] = new AreaItem();
				// PanelType and IgnoreLoadException are copied from this object before
				// LoadingFromPIF is raised and before any property is assigned, so every setter
				// below already sees them; IgnoreLoadException takes the same value passed to this
				// method.
				Area[i].PanelType = this.PanelType;
				Area[i].IgnoreLoadException = ignoreException;
				// Stays true for all reads of this record and is lowered only once its last field
				// has been attempted.
				Area[i].LoadingFromPIF = true;
				
				// Field offsets 0 and 1 form one 16-wide UINT read with mask 65535, unboxed to
				// int. If the boxed result is not an int, the unboxing throws InvalidCastException
				// inside the try and is treated like any other read failure.
				try { Area[i].AccountNumberBytes4And5 = (int)PIF.FromPIF(loc+i*count+0, 65535, 16, PIFTypes.UINT); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Field offset 2 is a whole byte, mask 255 with width 8, read as a decimal number
				// and unboxed to byte.
				try { Area[i].ForceBypassArmMax = (byte)PIF.FromPIF(loc+i*count+2, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 3 holds seven single-bit flags. The mask picks the bit and the width is 1:
				// 128, 64, 32, then 8, 4, 2 and 1. The 16 bit of this byte is not assigned to any
				// property.
				try { Area[i].AreaOn = (bool)PIF.FromPIF(loc+i*count+3, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Each flag is its own read inside its own try, so with ignoreException one
				// failing bit does not stop the other bits of the same byte from loading.
				try { Area[i].FailToOpen = (bool)PIF.FromPIF(loc+i*count+3, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].FailToClose = (bool)PIF.FromPIF(loc+i*count+3, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AcctOC = (bool)PIF.FromPIF(loc+i*count+3, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].EarlyAmbushEnable = (bool)PIF.FromPIF(loc+i*count+3, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].OCInWindow = (bool)PIF.FromPIF(loc+i*count+3, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].TwoManRule = (bool)PIF.FromPIF(loc+i*count+3, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 4 holds seven more flags, from bit 128 down to bit 2; bit 1 of this byte is
				// not read.
				try { Area[i].BellTest = (bool)PIF.FromPIF(loc+i*count+4, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AutoWatchMode = (bool)PIF.FromPIF(loc+i*count+4, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].SharedArea = (bool)PIF.FromPIF(loc+i*count+4, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].ExitTone = (bool)PIF.FromPIF(loc+i*count+4, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AssociateArea = (bool)PIF.FromPIF(loc+i*count+4, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].MasterArea = (bool)PIF.FromPIF(loc+i*count+4, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].UseAccountText = (bool)PIF.FromPIF(loc+i*count+4, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 5 supplies the flags at bits 128, 64, 32, 16, 8, 2 and 1; the 4 bit is not
				// read.
				try { Area[i].DelayRestorals = (bool)PIF.FromPIF(loc+i*count+5, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].SingleRing = (bool)PIF.FromPIF(loc+i*count+5, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AutoClose = (bool)PIF.FromPIF(loc+i*count+5, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].ExitTimeRestartSIA = (bool)PIF.FromPIF(loc+i*count+5, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].MasterArmNoExitSIA = (bool)PIF.FromPIF(loc+i*count+5, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].ExitDelayWarningSIA = (bool)PIF.FromPIF(loc+i*count+5, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].EntryDelayWarningSIA = (bool)PIF.FromPIF(loc+i*count+5, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 6 is split into two-bit fields: mask 192 (bits 7 and 6) for FirePattern and
				// mask 48 (bits 5 and 4) for BurgPattern, each of width 2. The result is unboxed
				// straight to AreaItem.BellPatternEnum, which only succeeds if the boxed value is
				// that enum or its underlying integral type.
				try { Area[i].FirePattern = (AreaItem.BellPatternEnum)PIF.FromPIF(loc+i*count+6, 192, 2, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].BurgPattern = (AreaItem.BellPatternEnum)PIF.FromPIF(loc+i*count+6, 48, 2, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Field offsets 7 through 10 are one whole byte each, read as plain numbers; for
				// Area[0] they are absolute bytes 9 to 12.
				try { Area[i].FireTime = (byte)PIF.FromPIF(loc+i*count+7, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].BurglarTime = (byte)PIF.FromPIF(loc+i*count+8, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].VerifyTime = (byte)PIF.FromPIF(loc+i*count+9, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].ExitDelay = (byte)PIF.FromPIF(loc+i*count+10, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 11 is also a full byte, but it is unboxed to AreaItem.LatestCloseTimeEnum
				// rather than to byte.
				try { Area[i].LatestCloseTime = (AreaItem.LatestCloseTimeEnum)PIF.FromPIF(loc+i*count+11, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Four text fields of width 96 start at field offsets 12, 24, 36 and 48, twelve
				// bytes apart, so each spans 12 bytes (96 = 12 * 8). The last one ends just before
				// field offset 60, where the output bytes begin.
				try { Area[i].AccountIsOnText = (string)PIF.FromPIF(loc+i*count+12, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AreaNumIsOnText = (string)PIF.FromPIF(loc+i*count+24, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AreaNumNotReadyText = (string)PIF.FromPIF(loc+i*count+36, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AreaNumIsOffText = (string)PIF.FromPIF(loc+i*count+48, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Field offsets 60 through 65 are single bytes read whole; for Area[0] these are
				// absolute bytes 62 to 67.
				try { Area[i].ResetSensorsOutput = (byte)PIF.FromPIF(loc+i*count+60, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].FireBellOutput = (byte)PIF.FromPIF(loc+i*count+61, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AlarmBellOutput = (byte)PIF.FromPIF(loc+i*count+62, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].SilentAlarmOutput = (byte)PIF.FromPIF(loc+i*count+63, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].DuressOutput = (byte)PIF.FromPIF(loc+i*count+64, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// AccountNumByte1 sits at field offset 65 among the output bytes. The other
				// account bytes come later at offsets 72 and 73, and the 16-bit
				// AccountNumberBytes4And5 was read first at offset 0.
				try { Area[i].AccountNumByte1 = (byte)PIF.FromPIF(loc+i*count+65, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Field offset 66 is not read; the next byte taken is 67.
				try { Area[i].WatchModeOutput = (byte)PIF.FromPIF(loc+i*count+67, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AreaArmedOutput = (byte)PIF.FromPIF(loc+i*count+68, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].ForcedArmedOutput = (byte)PIF.FromPIF(loc+i*count+69, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AreaFaultOutput = (byte)PIF.FromPIF(loc+i*count+70, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].LateToCloseOutputAKAFailToClose = (byte)PIF.FromPIF(loc+i*count+71, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// AccountNumByte2 and AccountNumByte3 take field offsets 72 and 73, after the
				// output bytes at 67 to 71.
				try { Area[i].AccountNumByte2 = (byte)PIF.FromPIF(loc+i*count+72, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Area[i].AccountNumByte3 = (byte)PIF.FromPIF(loc+i*count+73, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Offset 74 is the last byte read from an Area record. Bytes 75 to 77 of each
				// 78-byte record are not assigned to any property.
				try { Area[i].PerimeterFaultOutput = (byte)PIF.FromPIF(loc+i*count+74, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Lowered only after every field of this record, so the flag is true for the whole
				// of this record's reads and false before the next record's item is created.
				Area[i].LoadingFromPIF = false;
			}
				
			
			// Phone block: 72 bytes from 626, ending where Panel starts at 698. Its last read is
			// the single byte at 626 + 71 = 697.
			loc = 626;
				
			// Phone is one object reused across loads rather than replaced, so it keeps any state
			// these reads do not overwrite.
			Phone.PanelType = this.PanelType;
			Phone.IgnoreLoadException = ignoreException;
			Phone.LoadingFromPIF = true;
			// Byte 626 packs five flags in bits 128, 64, 32, 16 and 8; its low two bits carry the
			// phone format, which is read further down.
			try { Phone.DTMFDialing = (bool)PIF.FromPIF(loc, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.TwoPhoneLines = (bool)PIF.FromPIF(loc, 64, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.PhoneSupervisionMessages = (bool)PIF.FromPIF(loc, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.RPSLineMonitor = (bool)PIF.FromPIF(loc, 16, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.RPSCallBack = (bool)PIF.FromPIF(loc, 8, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Mask 3 with width 2 takes the bottom two bits of byte 626, the same byte as the five
			// flags above, and unboxes them to PhoneItem.PhoneFormatsEnum. Bit 4 of that byte is
			// not read.
			try { Phone.PhoneFormat = (PhoneItem.PhoneFormatsEnum)PIF.FromPIF(loc, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 627 contributes three flags, at bits 128, 32 and 16.
			try { Phone.GroundStart = (bool)PIF.FromPIF(loc+1, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.BuzzOnPhoneFailure = (bool)PIF.FromPIF(loc+1, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.AlarmOnPhoneFailure = (bool)PIF.FromPIF(loc+1, 16, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 628 is read whole.
			try { Phone.LineSniffDebounceTime = (byte)PIF.FromPIF(loc+2, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 629 holds two four-bit values: mask 240 is the high nibble and mask 15 the low
			// nibble, each of width 4. The BFSK codes at 630 and 631 use the same split, but only
			// the high nibble of 631 is read.
			try { Phone.AnswerArmed = (byte)PIF.FromPIF(loc+3, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.AnswerDisarmed = (byte)PIF.FromPIF(loc+3, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.BFSKACFailCode = (byte)PIF.FromPIF(loc+4, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.BFSKBatteryFailCode = (byte)PIF.FromPIF(loc+4, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.BFSKDuressCode = (byte)PIF.FromPIF(loc+5, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 632 is the last header byte read. Field offsets 7 to 10 are skipped, and the
			// phone numbers start at field offset 11.
			try { Phone.AckWaitTimeInvisible = (byte)PIF.FromPIF(loc+6, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// The five numbers are STR1 reads of width 96 at field offsets 11, 23, 35, 47 and 59,
			// twelve bytes apart, each unboxed to int[]. For example, PhoneNum3 spans absolute
			// bytes 661 to 672.
			try { Phone.PhoneNum1 = (int[])PIF.FromPIF(loc+11, 15, 96, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.PhoneNum2 = (int[])PIF.FromPIF(loc+23, 15, 96, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.PhoneNum3 = (int[])PIF.FromPIF(loc+35, 15, 96, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.PhoneNum4 = (int[])PIF.FromPIF(loc+47, 15, 96, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// RPSPhoneNum at 626 + 59 = 685 runs through byte 696, which leaves byte 697 for
			// PhoneFailOutput.
			try { Phone.RPSPhoneNum = (int[])PIF.FromPIF(loc+59, 15, 96, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Phone.PhoneFailOutput = (byte)PIF.FromPIF(loc+71, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			Phone.LoadingFromPIF = false;
				
			
			// Panel block: 30 bytes from 698 up to 728, where the Windows table begins. Its last
			// field, LocalRPSPasscode, is six bytes at 722 to 727.
			loc = 698;
				
			Panel.PanelType = this.PanelType;
			Panel.IgnoreLoadException = ignoreException;
			Panel.LoadingFromPIF = true;
			// Byte 698 carries six flags, from bit 128 down to bit 4, and the two-bit duress
			// option in its low two bits.
			try { Panel.CancelReports = (bool)PIF.FromPIF(loc, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.EnablePointUserFlag = (bool)PIF.FromPIF(loc, 64, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.ExpandedTestReport = (bool)PIF.FromPIF(loc, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.Battery2 = (bool)PIF.FromPIF(loc, 16, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.ACTagAlong = (bool)PIF.FromPIF(loc, 8, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.BuzzOnACBatFail = (bool)PIF.FromPIF(loc, 4, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Mask 3 with width 2 reads the low two bits of byte 698 into
			// PanelItem.DuressOptionEnum.
			try { Panel.DuressOption = (PanelItem.DuressOptionEnum)PIF.FromPIF(loc, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 699 is read whole.
			try { Panel.ACFailTime = (byte)PIF.FromPIF(loc+1, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 700 is shared: its top bit (128) is this flag, and the remaining seven bits go
			// to the next read.
			try { Panel.EngineerDebugMode = (bool)PIF.FromPIF(loc+2, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Mask 127 with width 7 takes the seven low bits of byte 700, so BatteryFailTime can
			// carry at most 127, while bit 128 belongs to EngineerDebugMode.
			try { Panel.BatteryFailTime = (byte)PIF.FromPIF(loc+2, 127, 7, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Byte 701 holds five flags, at bits 128 down to 8.
			try { Panel.ACFailRestoralOnOccurrence = (bool)PIF.FromPIF(loc+3, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.ACFailOnOnOccurence = (bool)PIF.FromPIF(loc+3, 64, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.BatteryRestoralReport = (bool)PIF.FromPIF(loc+3, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.BatteryFailReport = (bool)PIF.FromPIF(loc+3, 16, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.AutoCallIfLogThreshold = (bool)PIF.FromPIF(loc+3, 8, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Bytes 702 and 703 each give one flag: bit 128 of 702 and bit 64 of 703.
			try { Panel.ShortWalkTestTime = (bool)PIF.FromPIF(loc+4, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.NormalPoll = (bool)PIF.FromPIF(loc+5, 64, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Field offsets 6 through 14 (bytes 704 to 712) are whole-byte outputs. Offset 15 is
			// not read, and offset 16 (byte 714) is ACFailDisplay.
			try { Panel.ACFailureOutput = (byte)PIF.FromPIF(loc+6, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.BatteryTroubleOutput = (byte)PIF.FromPIF(loc+7, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.LogThresholdOutput = (byte)PIF.FromPIF(loc+8, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.SummaryFireOutput = (byte)PIF.FromPIF(loc+9, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.SummaryAlarmOutput = (byte)PIF.FromPIF(loc+10, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.SummaryFireTroubleOutput = (byte)PIF.FromPIF(loc+11, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.SummaryFireSupervisoryOutput = (byte)PIF.FromPIF(loc+12, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.SummaryTroubleOutput = (byte)PIF.FromPIF(loc+13, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.SummaryBurgSupervisoryOutput = (byte)PIF.FromPIF(loc+14, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { Panel.ACFailDisplay = (byte)PIF.FromPIF(loc+16, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// A 16-wide UINT at field offsets 17 and 18, which are bytes 715 and 716, unboxed to
			// int.
			try { Panel.LogThresholdCount = (int)PIF.FromPIF(loc+17, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// RPSPasscode is a 40-wide STR1 at field offset 19: five bytes, 717 to 721, ending
			// exactly where LocalRPSPasscode starts at offset 24.
			try { Panel.RPSPasscode = (int[])PIF.FromPIF(loc+19, 15, 40, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Width 48 gives six bytes, 722 to 727, the end of the Panel block.
			try { Panel.LocalRPSPasscode = (int[])PIF.FromPIF(loc+24, 15, 48, PIFTypes.STR1); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			Panel.LoadingFromPIF = false;
				
			
			// Windows table: 3-byte records from 728. With 800 as the next block's start, those 72
			// bytes hold 24 records.
			loc = 728;		
			count = 3;		
			
			for(i = 0; i < Windows.Count(); i++)
			{
				Windows[i] = new WindowsItem();
				Windows[i].PanelType = this.PanelType;
				Windows[i].IgnoreLoadException = ignoreException;
				Windows[i].LoadingFromPIF = true;
				
				// Each record is one 24-wide UINT covering all three bytes, unboxed to int;
				// Windows[5], for instance, starts at 728 + 5 * 3 = 743.
				try { Windows[i].StartStopTimes = (int)PIF.FromPIF(loc+i*count+0, 255, 24, PIFTypes.UINT); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Windows[i].LoadingFromPIF = false;
			}
				
			
			// Custom command table: 28-byte records from 800; 16 of them reach 1248, where Holiday
			// starts.
			loc = 800;		
			count = 28;		
			
			for(i = 0; i < CustomCommand.Count(); i++)
			{
				CustomCommand[i] = new CustomCommandItem();
				CustomCommand[i].PanelType = this.PanelType;
				CustomCommand[i].IgnoreLoadException = ignoreException;
				CustomCommand[i].LoadingFromPIF = true;
				
				// The 96-wide ASCII text fills the first 12 bytes of each record, so FunctionCode1
				// starts right after it at field offset 12.
				try { CustomCommand[i].CustomFunctionTextEnglish = (string)PIF.FromPIF(loc+i*count+0, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Read from field offset 12 with width 128 and unboxed to byte; for
				// CustomCommand[1] that offset is 800 + 28 + 12 = 840.
				try { CustomCommand[i].FunctionCode1 = (byte)PIF.FromPIF(loc+i*count+12, 255, 128, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				CustomCommand[i].LoadingFromPIF = false;
			}
				
			
			// Holiday block: starts at 1248, and its single read has width 1464. 1464 / 8 = 183
			// bytes, ending at 1430, just before PointIndexCode at 1431.
			loc = 1248;
				
			// Like Phone and Panel, Holiday is the existing object: it is stamped and flagged
			// rather than replaced.
			Holiday.PanelType = this.PanelType;
			Holiday.IgnoreLoadException = ignoreException;
			Holiday.LoadingFromPIF = true;
			// One CHECKBOX read covers the whole 183-byte area, and its result is unboxed to bool;
			// a boxed value of any other type throws InvalidCastException inside this try.
			try { Holiday.Holidays = (bool)PIF.FromPIF(loc, 128, 1464, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			Holiday.LoadingFromPIF = false;
				
			
			// Point index code table: 8-byte records from 1431. 32 of them fill the 256 bytes up
			// to the Point table at 1687.
			loc = 1431;		
			count = 8;		
			
			for(i = 0; i < PointIndexCode.Count(); i++)
			{
				PointIndexCode[i] = new PointIndexCodeItem();
				PointIndexCode[i].PanelType = this.PanelType;
				PointIndexCode[i].IgnoreLoadException = ignoreException;
				PointIndexCode[i].LoadingFromPIF = true;
				
				// Byte 0 of each record has four flags in its top four bits (128, 64, 32, 16) and
				// the point type in its low nibble.
				try { PointIndexCode[i].Fire = (bool)PIF.FromPIF(loc+i*count+0, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].LocalArmed = (bool)PIF.FromPIF(loc+i*count+0, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].LocalDisarmed = (bool)PIF.FromPIF(loc+i*count+0, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].FollowerSeeNotes = (bool)PIF.FromPIF(loc+i*count+0, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Mask 15 with width 4 is unboxed to PointIndexCodeItem.PointTypeEnum, so the
				// boxed result must match that enum's underlying type.
				try { PointIndexCode[i].PointType = (PointIndexCodeItem.PointTypeEnum)PIF.FromPIF(loc+i*count+0, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 is eight single-bit flags, 128 down to 1; for PointIndexCode[3] it is
				// absolute byte 1431 + 3 * 8 + 1 = 1456.
				try { PointIndexCode[i].SwingerBypass = (bool)PIF.FromPIF(loc+i*count+1, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].ForceReturnable = (bool)PIF.FromPIF(loc+i*count+1, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].AudibleAfterFail = (bool)PIF.FromPIF(loc+i*count+1, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].RingUntilRestored = (bool)PIF.FromPIF(loc+i*count+1, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].DisplayOnFault = (bool)PIF.FromPIF(loc+i*count+1, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].BypassReturnable = (bool)PIF.FromPIF(loc+i*count+1, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].Resetable = (bool)PIF.FromPIF(loc+i*count+1, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].AlarmVerification = (bool)PIF.FromPIF(loc+i*count+1, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 2 is another eight flags, 128 down to 1.
				try { PointIndexCode[i].Invisible = (bool)PIF.FromPIF(loc+i*count+2, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].BypassablePoint = (bool)PIF.FromPIF(loc+i*count+2, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].BypassReportAtClose = (bool)PIF.FromPIF(loc+i*count+2, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].BypassReportAtOccurrence = (bool)PIF.FromPIF(loc+i*count+2, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].EntryTone = (bool)PIF.FromPIF(loc+i*count+2, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].WatchPoint = (bool)PIF.FromPIF(loc+i*count+2, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].BellPowerAkaSilentBell = (bool)PIF.FromPIF(loc+i*count+2, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].CrossZoneEnable = (bool)PIF.FromPIF(loc+i*count+2, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 3 is a whole-byte entry delay.
				try { PointIndexCode[i].OptionEntryDelay = (byte)PIF.FromPIF(loc+i*count+3, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bytes 4 to 6 pack six four-bit responses, high nibble (240) then low nibble
				// (15): armed short and open in byte 4, armed missing and disarmed short in byte
				// 5, disarmed open and missing in byte 6.
				try { PointIndexCode[i].ArmedShortResponse = (byte)PIF.FromPIF(loc+i*count+4, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].ArmedOpenResponse = (byte)PIF.FromPIF(loc+i*count+4, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].ArmedMissingResponse = (byte)PIF.FromPIF(loc+i*count+5, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].DisarmedShortResponse = (byte)PIF.FromPIF(loc+i*count+5, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].DisarmedOpenResponse = (byte)PIF.FromPIF(loc+i*count+6, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].DisarmedMissingResponse = (byte)PIF.FromPIF(loc+i*count+6, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 7 mixes widths. Bits 7 and 6 (mask 192) are the output response enum, bits
				// 32 and 16 are flags, and the low two bits (mask 3) are the buzz-on-fault enum.
				// Bits 8 and 4 are not read.
				try { PointIndexCode[i].OutputResponseCode = (PointIndexCodeItem.PointOutputResponseEnum)PIF.FromPIF(loc+i*count+7, 192, 2, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].Restorals = (bool)PIF.FromPIF(loc+i*count+7, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].AlarmAbortSIA = (bool)PIF.FromPIF(loc+i*count+7, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { PointIndexCode[i].BuzzOnFaultResponse = (PointIndexCodeItem.PointBuzzOnFaultEnum)PIF.FromPIF(loc+i*count+7, 3, 2, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				PointIndexCode[i].LoadingFromPIF = false;
			}
				
			
			// Point table: 14-byte records from 1687; 248 records fill the 3472 bytes up to the
			// Route table at 5159.
			loc = 1687;		
			count = 14;		
			
			for(i = 0; i < Point.Count(); i++)
			{
				// Point items are the GV3Step2Panel.Items.PointItem type, reached through the
				// using alias.
				Point[i] = new PointItem();
				Point[i].PanelType = this.PanelType;
				Point[i].IgnoreLoadException = ignoreException;
				Point[i].LoadingFromPIF = true;
				
				// Byte 0 splits into two nibbles: relay code in the high nibble (240), debounce
				// code in the low nibble (15).
				try { Point[i].RelayCode = (byte)PIF.FromPIF(loc+i*count+0, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Point[i].DebounceCode = (byte)PIF.FromPIF(loc+i*count+0, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 splits three bits and five bits: mask 224 takes the top three bits for
				// AreaNum and mask 31 the low five for PointIndexCode. Five bits hold at most 32
				// values, matching the 32 eight-byte records between 1431 and 1687.
				try { Point[i].AreaNum = (byte)PIF.FromPIF(loc+i*count+1, 224, 3, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Point[i].PointIndexCode = (byte)PIF.FromPIF(loc+i*count+1, 31, 5, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// The 96-wide text takes the remaining 12 bytes, field offsets 2 to 13, so the
				// text and the two code bytes exactly fill the 14-byte record. Point[10]'s text
				// starts at 1687 + 140 + 2 = 1829.
				try { Point[i].CompressedPointText = (string)PIF.FromPIF(loc+i*count+2, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Point[i].LoadingFromPIF = false;
			}
				
			
			// Route table: 26-byte records from 5159; four records fill the 104 bytes up to Skeds
			// at 5263.
			loc = 5159;		
			count = 26;		
			
			for(i = 0; i < Route.Count(); i++)
			{
				// A new RouteItem per slot, stamped with PanelType and IgnoreLoadException before
				// any of its many flags are assigned.
				Route[i] = new RouteItem();
				Route[i].PanelType = this.PanelType;
				Route[i].IgnoreLoadException = ignoreException;
				Route[i].LoadingFromPIF = true;
				
				// Byte 0 packs four fields with masks that do not overlap: 224 (3 bits) for device
				// type, 24 (2 bits) for the primary path index, 4 for the backup flag and 3 (2
				// bits) for the backup index. 224 + 24 + 4 + 3 = 255, so all eight bits are used.
				try { Route[i].DeviceType = (byte)PIF.FromPIF(loc+i*count+0, 224, 3, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].PrimaryPathIndex = (byte)PIF.FromPIF(loc+i*count+0, 24, 2, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].BackupDestination = (bool)PIF.FromPIF(loc+i*count+0, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].BackupDestinationIndex = (byte)PIF.FromPIF(loc+i*count+0, 3, 2, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 uses only its low five bits, 16 down to 1, for the device-kind flags;
				// bits 128, 64 and 32 are not read.
				try { Route[i].PrimaryDeviceIsSDI921 = (bool)PIF.FromPIF(loc+i*count+1, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].BackupDeviceIsSDI921 = (bool)PIF.FromPIF(loc+i*count+1, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].PrimaryDeviceIsPager1 = (bool)PIF.FromPIF(loc+i*count+1, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].PrimaryDeviceIsSDI881 = (bool)PIF.FromPIF(loc+i*count+1, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].BackupDeviceIsSDI881 = (bool)PIF.FromPIF(loc+i*count+1, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bytes 2 and 3 are whole bytes.
				try { Route[i].Reserved = (byte)PIF.FromPIF(loc+i*count+2, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].DelayAllReports = (byte)PIF.FromPIF(loc+i*count+3, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 4 has one flag per area: Area1Events on bit 128 through Area8Events on bit
				// 1, so area n uses mask 128 >> (n - 1).
				try { Route[i].Area1Events = (bool)PIF.FromPIF(loc+i*count+4, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area2Events = (bool)PIF.FromPIF(loc+i*count+4, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area3Events = (bool)PIF.FromPIF(loc+i*count+4, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area4Events = (bool)PIF.FromPIF(loc+i*count+4, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area5Events = (bool)PIF.FromPIF(loc+i*count+4, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area6Events = (bool)PIF.FromPIF(loc+i*count+4, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area7Events = (bool)PIF.FromPIF(loc+i*count+4, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Area8Events = (bool)PIF.FromPIF(loc+i*count+4, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bytes 5 through 23 form the event mask: 19 bytes of eight flags, 152 bits, each
				// property named with a hex code. The code rises by one per bit from the top bit
				// of byte 5 downwards, so code n sits in byte 5 + n / 8 at mask 128 >> (n % 8).
				try { Route[i].Hex00SkipEvent = (bool)PIF.FromPIF(loc+i*count+5, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex01ListenInEvent = (bool)PIF.FromPIF(loc+i*count+5, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex02RPSFailEvent = (bool)PIF.FromPIF(loc+i*count+5, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex03AccessGranted = (bool)PIF.FromPIF(loc+i*count+5, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex04DuressEvent = (bool)PIF.FromPIF(loc+i*count+5, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = (bool)PIF.FromPIF(loc+i*count+5, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = (bool)PIF.FromPIF(loc+i*count+5, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex07BypassPointEvent = (bool)PIF.FromPIF(loc+i*count+5, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex08ForcedPointEvent = (bool)PIF.FromPIF(loc+i*count+6, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex09SAlarmEvent = (bool)PIF.FromPIF(loc+i*count+6, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex0ASTroubleEvent = (bool)PIF.FromPIF(loc+i*count+6, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Worked example of that rule: 0x0B is 11, so the byte is 5 + 1 = 6 and the mask
				// is 128 >> 3 = 16, matching this read.
				try { Route[i].Hex0BFireAlarmEvent = (bool)PIF.FromPIF(loc+i*count+6, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex0CFireTroubleEvent = (bool)PIF.FromPIF(loc+i*count+6, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex0DFireMissingEvent = (bool)PIF.FromPIF(loc+i*count+6, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex0EFireRstrlFrmAlmEvent = (bool)PIF.FromPIF(loc+i*count+6, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex0FFireRstrlFromTrbleMisnEvnt = (bool)PIF.FromPIF(loc+i*count+6, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex10AlarmEvent = (bool)PIF.FromPIF(loc+i*count+7, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex11TroubleEvent = (bool)PIF.FromPIF(loc+i*count+7, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex12RestoralFromTroubleEvent = (bool)PIF.FromPIF(loc+i*count+7, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex13MissingAlarmEvent = (bool)PIF.FromPIF(loc+i*count+7, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex14MissingTroubleEvent = (bool)PIF.FromPIF(loc+i*count+7, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex15PointOpeningEvent = (bool)PIF.FromPIF(loc+i*count+7, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex16PointClosingEvent = (bool)PIF.FromPIF(loc+i*count+7, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex17ExtraPointEvent = (bool)PIF.FromPIF(loc+i*count+7, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex18PointBusFailEvent = (bool)PIF.FromPIF(loc+i*count+8, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex19AllPointsTestedEvent = (bool)PIF.FromPIF(loc+i*count+8, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex1ARestoralFromAlarmEvent = (bool)PIF.FromPIF(loc+i*count+8, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex1BFireCancelEvent = (bool)PIF.FromPIF(loc+i*count+8, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex1CUserCodeAdded2212 = (bool)PIF.FromPIF(loc+i*count+8, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex1DServiceWalkStartEvent = (bool)PIF.FromPIF(loc+i*count+8, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex1EServiceWalkStopEvent = (bool)PIF.FromPIF(loc+i*count+8, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex1FSensorResetEvent = (bool)PIF.FromPIF(loc+i*count+8, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x20 is 32, so the byte is 5 + 4 = 9 and the mask is 128 >> 0 = 128, as here.
				// For Route[2] that byte is 5159 + 52 + 9 = 5220.
				try { Route[i].Hex20RelayONEvent = (bool)PIF.FromPIF(loc+i*count+9, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex21RelayOFFEvent = (bool)PIF.FromPIF(loc+i*count+9, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex22WasForcedArmedEvent = (bool)PIF.FromPIF(loc+i*count+9, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex23CreateStatusReportEvent = (bool)PIF.FromPIF(loc+i*count+9, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex24FireWalkStartEvent = (bool)PIF.FromPIF(loc+i*count+9, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex25FireWalkEndEvent = (bool)PIF.FromPIF(loc+i*count+9, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex26WalkTestStartEvent = (bool)PIF.FromPIF(loc+i*count+9, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex27WalkTestEndEvent = (bool)PIF.FromPIF(loc+i*count+9, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex28FailToOpenEvent = (bool)PIF.FromPIF(loc+i*count+10, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex29FailToCloseEvent = (bool)PIF.FromPIF(loc+i*count+10, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex2AAreaWatchEvent = (bool)PIF.FromPIF(loc+i*count+10, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex2BWalkTestPointEvent = (bool)PIF.FromPIF(loc+i*count+10, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex2CExtendClosingTimeEvent = (bool)PIF.FromPIF(loc+i*count+10, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex2DBurgCancelEvent = (bool)PIF.FromPIF(loc+i*count+10, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex2ESOpenEvent = (bool)PIF.FromPIF(loc+i*count+10, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x2F is 47: byte 5 + 5 = 10, mask 128 >> 7 = 1, the bottom bit of field offset
				// 10.
				try { Route[i].Hex2FOpenEvent = (bool)PIF.FromPIF(loc+i*count+10, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex30ForcedCloseEvent = (bool)PIF.FromPIF(loc+i*count+11, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex31SCloseEvent = (bool)PIF.FromPIF(loc+i*count+11, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex32CloseEvent = (bool)PIF.FromPIF(loc+i*count+11, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex33TestReportEvent = (bool)PIF.FromPIF(loc+i*count+11, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex34EventLogThresholdEvent = (bool)PIF.FromPIF(loc+i*count+11, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex35EventLogOverflowEvent = (bool)PIF.FromPIF(loc+i*count+11, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex36ParameterChangeEvent = (bool)PIF.FromPIF(loc+i*count+11, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex37UserCodeTamperEvent = (bool)PIF.FromPIF(loc+i*count+11, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex38UserCodeChangedEvent = (bool)PIF.FromPIF(loc+i*count+12, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex39SKEDSExecutedEvent = (bool)PIF.FromPIF(loc+i*count+12, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex3ASKEDSChangedEvent = (bool)PIF.FromPIF(loc+i*count+12, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex3BDateChangedEvent = (bool)PIF.FromPIF(loc+i*count+12, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex3CTimeChangedEvent = (bool)PIF.FromPIF(loc+i*count+12, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex3DChangeLevelEvent = (bool)PIF.FromPIF(loc+i*count+12, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex3ELocalPROGOKEvent = (bool)PIF.FromPIF(loc+i*count+12, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex3FLocalPROGBADEvt = (bool)PIF.FromPIF(loc+i*count+12, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x40 is 64, so byte 5 + 8 = 13 at the top bit; each step of 0x08 in the code
				// moves one byte on.
				try { Route[i].Hex40RemoteRPSOKEvt = (bool)PIF.FromPIF(loc+i*count+13, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex41RemoteRPSFAILEvt = (bool)PIF.FromPIF(loc+i*count+13, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex42CommFailEvent = (bool)PIF.FromPIF(loc+i*count+13, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex43CommRestoralEvent = (bool)PIF.FromPIF(loc+i*count+13, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex44PhoneFailEvent = (bool)PIF.FromPIF(loc+i*count+13, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex45PhoneRestoralEvent = (bool)PIF.FromPIF(loc+i*count+13, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex46SDIDeviceFailEvent = (bool)PIF.FromPIF(loc+i*count+13, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex47SDIDeviceRestoralEvent = (bool)PIF.FromPIF(loc+i*count+13, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex48ACFailEvent = (bool)PIF.FromPIF(loc+i*count+14, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex49ACRestoralEvent = (bool)PIF.FromPIF(loc+i*count+14, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex4ABatteryMissingEvent = (bool)PIF.FromPIF(loc+i*count+14, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex4BBatteryLowEvent = (bool)PIF.FromPIF(loc+i*count+14, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex4CBatteryRestoralEvent = (bool)PIF.FromPIF(loc+i*count+14, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex4DWatchdogResetEvent = (bool)PIF.FromPIF(loc+i*count+14, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex4EBurgSupervisionEvent = (bool)PIF.FromPIF(loc+i*count+14, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex4FRemoteResetEvent = (bool)PIF.FromPIF(loc+i*count+14, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex50ROMChecksumFailEvent = (bool)PIF.FromPIF(loc+i*count+15, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex51MemoryFailEvent = (bool)PIF.FromPIF(loc+i*count+15, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex52RebootEvent = (bool)PIF.FromPIF(loc+i*count+15, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex53ParmChecksumFailEvent = (bool)PIF.FromPIF(loc+i*count+15, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex54ForceArmPerInsEvent = (bool)PIF.FromPIF(loc+i*count+15, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex55FrcArmPerimeterDelayEvent = (bool)PIF.FromPIF(loc+i*count+15, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex56SPerInsArmEvent = (bool)PIF.FromPIF(loc+i*count+15, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex57SPerDlyArmEvent = (bool)PIF.FromPIF(loc+i*count+15, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex58PerInsEvent = (bool)PIF.FromPIF(loc+i*count+16, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex59PerDlyEvent = (bool)PIF.FromPIF(loc+i*count+16, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex5AUserCodeDeleteEvent = (bool)PIF.FromPIF(loc+i*count+16, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex5BPointBusRestoralEvent = (bool)PIF.FromPIF(loc+i*count+16, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex5CReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+16, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex5DRFBattLowEvent = (bool)PIF.FromPIF(loc+i*count+16, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex5ERFBattRestoreEvent = (bool)PIF.FromPIF(loc+i*count+16, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex5FTamperRestoreEvent = (bool)PIF.FromPIF(loc+i*count+16, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x60 is 96, giving byte 5 + 12 = 17 at mask 128.
				try { Route[i].Hex60RFRcvrTroubleEvent = (bool)PIF.FromPIF(loc+i*count+17, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex61ReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+17, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex62ReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+17, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex63ReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+17, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex64ReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+17, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex65RFExtraPointEvent = (bool)PIF.FromPIF(loc+i*count+17, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex66RFRcvrRestoreEvent = (bool)PIF.FromPIF(loc+i*count+17, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex67RFInterferenceEvent = (bool)PIF.FromPIF(loc+i*count+17, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex68ReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+18, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex69ReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+18, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex6AReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+18, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex6BReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+18, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex6CReservedEvent7112Only = (bool)PIF.FromPIF(loc+i*count+18, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex6DEquipmentRestoreEvent = (bool)PIF.FromPIF(loc+i*count+18, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex6EAssignCardEvent = (bool)PIF.FromPIF(loc+i*count+18, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex6FDeleteCardEvent = (bool)PIF.FromPIF(loc+i*count+18, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex70CycleDoorEvent = (bool)PIF.FromPIF(loc+i*count+19, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex71DoorUnlockedEvent = (bool)PIF.FromPIF(loc+i*count+19, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex72DoorSecuredEvent = (bool)PIF.FromPIF(loc+i*count+19, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex73AccessDenied = (bool)PIF.FromPIF(loc+i*count+19, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex74DoorLeftOpenEvent = (bool)PIF.FromPIF(loc+i*count+19, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex75DoorRequestEvent = (bool)PIF.FromPIF(loc+i*count+19, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex76NetworkFailEvent = (bool)PIF.FromPIF(loc+i*count+19, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex77NetworkRestoreEvent = (bool)PIF.FromPIF(loc+i*count+19, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex78NetworkCondition = (bool)PIF.FromPIF(loc+i*count+20, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex79EquipmentFail = (bool)PIF.FromPIF(loc+i*count+20, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex7ASSupervisionEvt = (bool)PIF.FromPIF(loc+i*count+20, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex7BFireSupervisionRestoral = (bool)PIF.FromPIF(loc+i*count+20, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex7CFireSupervisionEvent = (bool)PIF.FromPIF(loc+i*count+20, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x7D is 125: byte 5 + 15 = 20 at mask 128 >> 5 = 4. These bits are read and
				// assigned like every other event flag.
				try { Route[i].Hex7DUnused = (bool)PIF.FromPIF(loc+i*count+20, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex7EUnused = (bool)PIF.FromPIF(loc+i*count+20, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex7FUnused = (bool)PIF.FromPIF(loc+i*count+20, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x80 is 128, giving byte 5 + 16 = 21 at the top bit.
				try { Route[i].Hex80SFireSupervisionEvent = (bool)PIF.FromPIF(loc+i*count+21, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex81ExtraAccountEvent = (bool)PIF.FromPIF(loc+i*count+21, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex82LowSignalStrengthEvent = (bool)PIF.FromPIF(loc+i*count+21, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex83RFReceiverTamperEvent = (bool)PIF.FromPIF(loc+i*count+21, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex84RFRcvrRestoreFromTamperEvt = (bool)PIF.FromPIF(loc+i*count+21, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex85SFireAlarmEvent = (bool)PIF.FromPIF(loc+i*count+21, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex86SFireTroubleEvent = (bool)PIF.FromPIF(loc+i*count+21, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex87RFInterfaceRestoreEvent = (bool)PIF.FromPIF(loc+i*count+21, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex88SRFBatteryLowEvent = (bool)PIF.FromPIF(loc+i*count+22, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex89SRFTamperAlarmEvt = (bool)PIF.FromPIF(loc+i*count+22, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex8ASRFTamperTroubleEvt = (bool)PIF.FromPIF(loc+i*count+22, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex8BUndefinedAvailableForUse = (bool)PIF.FromPIF(loc+i*count+22, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex8CUndefinedAvailableForUse = (bool)PIF.FromPIF(loc+i*count+22, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex8DSFireMissingEvent = (bool)PIF.FromPIF(loc+i*count+22, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex8ESMissingAlarmEvent = (bool)PIF.FromPIF(loc+i*count+22, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex8FSMissingTroubleEvent = (bool)PIF.FromPIF(loc+i*count+22, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x90 is 144, giving byte 5 + 18 = 23 at the top bit, the last byte of the event
				// mask.
				try { Route[i].Hex90ReservedDoorForcedFutureAccessPanelSNot90005000 = (bool)PIF.FromPIF(loc+i*count+23, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex91DoorLockedEvent = (bool)PIF.FromPIF(loc+i*count+23, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex92MissingFireSupvEvent = (bool)PIF.FromPIF(loc+i*count+23, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex93MissingBurgSupvEvent = (bool)PIF.FromPIF(loc+i*count+23, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex94SMsngFireSupvEvent = (bool)PIF.FromPIF(loc+i*count+23, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex95SMsngSupvNonFirEvt = (bool)PIF.FromPIF(loc+i*count+23, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Hex96SDoorLeftOpenEvent = (bool)PIF.FromPIF(loc+i*count+23, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// 0x97 is 151, the last code in the mask: byte 23, mask 1.
				try { Route[i].Hex97FailToExecuteEvent = (bool)PIF.FromPIF(loc+i*count+23, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 24 is a whole byte outside the event mask.
				try { Route[i].CommFailRelay = (byte)PIF.FromPIF(loc+i*count+24, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 25, the last of the record, holds eight flags. Its bottom bit is
				// HexA9UnverifiedEvent, which does not follow the byte-from-code rule of bytes 5
				// to 23.
				try { Route[i].BuzzOnCommFail = (bool)PIF.FromPIF(loc+i*count+25, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].CommFailRteNum = (bool)PIF.FromPIF(loc+i*count+25, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].SendUserText = (bool)PIF.FromPIF(loc+i*count+25, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].SendPointText = (bool)PIF.FromPIF(loc+i*count+25, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].Custom = (bool)PIF.FromPIF(loc+i*count+25, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].CommTroubleModifierOfCommFail0x42 = (bool)PIF.FromPIF(loc+i*count+25, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].CommTroubleRestoreModifierOfCommRestore0x43 = (bool)PIF.FromPIF(loc+i*count+25, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Route[i].HexA9UnverifiedEvent = (bool)PIF.FromPIF(loc+i*count+25, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Route[i].LoadingFromPIF = false;
			}
				
			
			// Schedule table: 8-byte records from 5263; 64 records fill the 512 bytes up to
			// Shortcuts at 5775.
			loc = 5263;		
			count = 8;		
			
			for(i = 0; i < Skeds.Count(); i++)
			{
				Skeds[i] = new SkedsItem();
				Skeds[i].PanelType = this.PanelType;
				Skeds[i].IgnoreLoadException = ignoreException;
				Skeds[i].LoadingFromPIF = true;
				
				// Byte 0 is eight flags: the top bit is XOH, and bits 64 down to 1 are Sunday
				// through Saturday.
				try { Skeds[i].XOH = (bool)PIF.FromPIF(loc+i*count+0, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Sunday = (bool)PIF.FromPIF(loc+i*count+0, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Monday = (bool)PIF.FromPIF(loc+i*count+0, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Tuesday = (bool)PIF.FromPIF(loc+i*count+0, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Wednesday = (bool)PIF.FromPIF(loc+i*count+0, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Thursday = (bool)PIF.FromPIF(loc+i*count+0, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Friday = (bool)PIF.FromPIF(loc+i*count+0, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Saturday = (bool)PIF.FromPIF(loc+i*count+0, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 splits into four holiday-index flags in the high nibble (bits 128 to 16)
				// and a four-bit month in the low nibble.
				try { Skeds[i].HolidayIndex0 = (bool)PIF.FromPIF(loc+i*count+1, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].HolidayIndex1 = (bool)PIF.FromPIF(loc+i*count+1, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].HolidayIndex2 = (bool)PIF.FromPIF(loc+i*count+1, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].HolidayIndex3 = (bool)PIF.FromPIF(loc+i*count+1, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Mask 15 with width 4: the month shares byte 1 with the four flags above, and
				// each read masks only its own bits.
				try { Skeds[i].DateMonth = (byte)PIF.FromPIF(loc+i*count+1, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Mask 31 limits DateDay to the low five bits of byte 2, so the value can be at
				// most 31.
				try { Skeds[i].DateDay = (byte)PIF.FromPIF(loc+i*count+2, 31, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 3 has a top flag, three bits under mask 112 (0x70) and the time's upper
				// nibble under mask 15; 128 + 112 + 15 = 255 covers all eight bits.
				try { Skeds[i].TimeEditAkaAllowSkedEdit = (bool)PIF.FromPIF(loc+i*count+3, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Reserved = (byte)PIF.FromPIF(loc+i*count+3, 112, 3, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// The minute of day is split as 4 + 8 bits across bytes 3 and 4, and this method
				// stores the two parts separately. A minute of 1439 is 0x59F: upper nibble 5,
				// lower byte 0x9F = 159.
				try { Skeds[i].TimeUpperNibbleOf12BitMinuteOfDay = (byte)PIF.FromPIF(loc+i*count+3, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].TimeLowerByteOf12BitMinuteOfDay = (byte)PIF.FromPIF(loc+i*count+4, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bytes 5, 6 and 7 are the whole-byte function code and its two parameters;
				// Skeds[63] ends at 5263 + 63 * 8 + 7 = 5774, one byte before Shortcuts.
				try { Skeds[i].FunctionCode = (byte)PIF.FromPIF(loc+i*count+5, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Parameter1 = (byte)PIF.FromPIF(loc+i*count+6, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Skeds[i].Parameter2 = (byte)PIF.FromPIF(loc+i*count+7, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Skeds[i].LoadingFromPIF = false;
			}
				
			
			// Shortcut table: 2-byte records from 5775; 64 records reach Levels at 5903.
			loc = 5775;		
			count = 2;		
			
			for(i = 0; i < Shortcuts.Count(); i++)
			{
				Shortcuts[i] = new ShortcutsItem();
				Shortcuts[i].PanelType = this.PanelType;
				Shortcuts[i].IgnoreLoadException = ignoreException;
				Shortcuts[i].LoadingFromPIF = true;
				
				// Byte 0 has a flag in its top bit, and mask 63 (width 6) takes the low six bits
				// as ShortcutsItem.UITaskIndexEnum; bit 64 is not read.
				try { Shortcuts[i].CustomCommand = (bool)PIF.FromPIF(loc+i*count+0, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Shortcuts[i].CustomCommandIndex = (ShortcutsItem.UITaskIndexEnum)PIF.FromPIF(loc+i*count+0, 63, 6, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 is a whole-byte keypad mask.
				try { Shortcuts[i].KeypadMask = (byte)PIF.FromPIF(loc+i*count+1, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Shortcuts[i].LoadingFromPIF = false;
			}
				
			
			// Authority level table: 4-byte records from 5903; 80 records fill the 320 bytes
			// before UserClass at 6223.
			loc = 5903;		
			count = 4;		
			
			for(i = 0; i < Levels.Count(); i++)
			{
				Levels[i] = new LevelsItem();
				Levels[i].PanelType = this.PanelType;
				Levels[i].IgnoreLoadException = ignoreException;
				Levels[i].LoadingFromPIF = true;
				
				// Byte 0 enables areas 0 to 7, one per bit from 128 down to 1, so area n uses mask
				// 128 >> n.
				try { Levels[i].Area0Enabled = (bool)PIF.FromPIF(loc+i*count+0, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area1Enabled = (bool)PIF.FromPIF(loc+i*count+0, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area2Enabled = (bool)PIF.FromPIF(loc+i*count+0, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area3Enabled = (bool)PIF.FromPIF(loc+i*count+0, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area4Enabled = (bool)PIF.FromPIF(loc+i*count+0, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area5Enabled = (bool)PIF.FromPIF(loc+i*count+0, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area6Enabled = (bool)PIF.FromPIF(loc+i*count+0, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area7Enabled = (bool)PIF.FromPIF(loc+i*count+0, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 repeats that layout for the passcode flags of areas 0 to 7.
				try { Levels[i].Area0Passcode = (bool)PIF.FromPIF(loc+i*count+1, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area1Passcode = (bool)PIF.FromPIF(loc+i*count+1, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area2Passcode = (bool)PIF.FromPIF(loc+i*count+1, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area3Passcode = (bool)PIF.FromPIF(loc+i*count+1, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area4Passcode = (bool)PIF.FromPIF(loc+i*count+1, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area5Passcode = (bool)PIF.FromPIF(loc+i*count+1, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area6Passcode = (bool)PIF.FromPIF(loc+i*count+1, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].Area7Passcode = (bool)PIF.FromPIF(loc+i*count+1, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Authority levels 1 to 15 run across bytes 2 and 3: levels 1 to 7 on bits 64 to 1
				// of byte 2, and levels 8 to 15 on bits 128 to 1 of byte 3. Level 10 is therefore
				// byte 3, mask 128 >> 2 = 32. Bit 128 of byte 2 is not read.
				try { Levels[i].AuthorityLevel1 = (bool)PIF.FromPIF(loc+i*count+2, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel2 = (bool)PIF.FromPIF(loc+i*count+2, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel3 = (bool)PIF.FromPIF(loc+i*count+2, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel4 = (bool)PIF.FromPIF(loc+i*count+2, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel5 = (bool)PIF.FromPIF(loc+i*count+2, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel6 = (bool)PIF.FromPIF(loc+i*count+2, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel7 = (bool)PIF.FromPIF(loc+i*count+2, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel8 = (bool)PIF.FromPIF(loc+i*count+3, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel9 = (bool)PIF.FromPIF(loc+i*count+3, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel10 = (bool)PIF.FromPIF(loc+i*count+3, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel11 = (bool)PIF.FromPIF(loc+i*count+3, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel12 = (bool)PIF.FromPIF(loc+i*count+3, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel13 = (bool)PIF.FromPIF(loc+i*count+3, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel14 = (bool)PIF.FromPIF(loc+i*count+3, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Levels[i].AuthorityLevel15Installer = (bool)PIF.FromPIF(loc+i*count+3, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Levels[i].LoadingFromPIF = false;
			}
				
			
			// User table: 8-byte records from 6223; 250 records fill 2000 bytes up to Door at
			// 8223.
			loc = 6223;		
			count = 8;		
			
			for(i = 0; i < UserClass.Count(); i++)
			{
				// The element type is Overrides.UserClassItem, named with its namespace qualifier.
				UserClass[i] = new Overrides.UserClassItem();
				UserClass[i].PanelType = this.PanelType;
				UserClass[i].IgnoreLoadException = ignoreException;
				UserClass[i].LoadingFromPIF = true;
				
				// Passcode is a 24-wide STR4 read: three bytes at field offsets 0 to 2, unboxed to
				// string.
				try { UserClass[i].Passcode = (string)PIF.FromPIF(loc+i*count+0, 15, 24, PIFTypes.STR4); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 3 gives only its low nibble to UserGroup.
				try { UserClass[i].UserGroup = (byte)PIF.FromPIF(loc+i*count+3, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// AreaLevels is reached through a cast to _UserClassItem inside the try, so a cast
				// failure is handled like a read failure. It is a 32-wide STR1 read at offset 4,
				// the record's last four bytes; for UserClass[249] those are 8219 to 8222.
				try { ((_UserClassItem)UserClass[i]).AreaLevels = (int[])PIF.FromPIF(loc+i*count+4, 15, 32, PIFTypes.STR1); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				UserClass[i].LoadingFromPIF = false;
			}
				
			
			// Door table: 13-byte records from 8223; 8 records fill 104 bytes up to Device at
			// 8327.
			loc = 8223;		
			count = 13;		
			
			for(i = 0; i < Door.Count(); i++)
			{
				// DoorItem is the GV3Step2Panel.Items type, reached through the alias.
				Door[i] = new DoorItem();
				Door[i].PanelType = this.PanelType;
				Door[i].IgnoreLoadException = ignoreException;
				Door[i].LoadingFromPIF = true;
				
				// Bytes 0 and 1 are sixteen single-bit flags, 128 down to 1 in each byte.
				try { Door[i].Supervised = (bool)PIF.FromPIF(loc+i*count+0, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].RTEStrikeShuntEnable = (bool)PIF.FromPIF(loc+i*count+0, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].HoldDoorOpenAtDisarm = (bool)PIF.FromPIF(loc+i*count+0, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].Reserved = (bool)PIF.FromPIF(loc+i*count+0, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DeactivateStrikeOnOpen = (bool)PIF.FromPIF(loc+i*count+0, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DisarmOnOpen = (bool)PIF.FromPIF(loc+i*count+0, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].RTXStrikeShuntEnable = (bool)PIF.FromPIF(loc+i*count+0, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].FireUnlock = (bool)PIF.FromPIF(loc+i*count+0, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].AccessGrantedEvents = (bool)PIF.FromPIF(loc+i*count+1, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].AccessDenyEvents = (bool)PIF.FromPIF(loc+i*count+1, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DoorLeftOpenEvents = (bool)PIF.FromPIF(loc+i*count+1, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].Reserved1 = (bool)PIF.FromPIF(loc+i*count+1, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].RTEShuntOnly = (bool)PIF.FromPIF(loc+i*count+1, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].RTEEvent = (bool)PIF.FromPIF(loc+i*count+1, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].REXEvent = (bool)PIF.FromPIF(loc+i*count+1, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].REXShuntOnly = (bool)PIF.FromPIF(loc+i*count+1, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 2 splits into the card format enum (high nibble, mask 240) and the close
				// debounce count (low nibble).
				try { Door[i].CardFormat = (DoorItem.CardTypeEnum)PIF.FromPIF(loc+i*count+2, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].CloseDebounceCount = (byte)PIF.FromPIF(loc+i*count+2, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 3 holds two four-bit area numbers, one per reader.
				try { Door[i].Reader1AreaEntry = (byte)PIF.FromPIF(loc+i*count+3, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].Reader2EnterArea = (byte)PIF.FromPIF(loc+i*count+3, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bytes 4 through 9 are whole-byte periods and point numbers; Door[7]'s byte 4 is
				// 8223 + 91 + 4 = 8318.
				try { Door[i].DoorStrikePeriod = (byte)PIF.FromPIF(loc+i*count+4, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DoorBuzzPeriod = (byte)PIF.FromPIF(loc+i*count+5, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DoorEntryPeriod = (byte)PIF.FromPIF(loc+i*count+6, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DoorWarnEntryPeriod = (byte)PIF.FromPIF(loc+i*count+7, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].DoorContactPointNum = (byte)PIF.FromPIF(loc+i*count+8, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].InterlockPointNum = (byte)PIF.FromPIF(loc+i*count+9, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 10 pairs a flag in bit 128 with a seven-bit index under mask 127.
				try { Door[i].CustomFunction = (bool)PIF.FromPIF(loc+i*count+10, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].CustomFunctionIndex = (byte)PIF.FromPIF(loc+i*count+10, 127, 7, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 11 splits into two nibbles. It is the last byte read from a Door record, so
				// field offset 12 is not assigned.
				try { Door[i].WhichKeypadScopeToFollow = (byte)PIF.FromPIF(loc+i*count+11, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Door[i].OpenDebounceCount = (byte)PIF.FromPIF(loc+i*count+11, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Door[i].LoadingFromPIF = false;
			}
				
			
			// Device table: 6-byte records from 8327; 12 records fill 72 bytes up to AuxParameters
			// at 8399.
			loc = 8327;		
			count = 6;		
			
			for(i = 0; i < Device.Count(); i++)
			{
				Device[i] = new DeviceItem();
				Device[i].PanelType = this.PanelType;
				Device[i].IgnoreLoadException = ignoreException;
				Device[i].LoadingFromPIF = true;
				
				// Byte 0 packs a flag (128), a three-bit type (112 = 0x70), a one-bit value (8)
				// and a three-bit value (7); 128 + 112 + 8 + 7 = 255, so every bit is used exactly
				// once.
				try { Device[i].DeviceSupervised = (bool)PIF.FromPIF(loc+i*count+0, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceType = (byte)PIF.FromPIF(loc+i*count+0, 112, 3, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bit 8 is read as a number (DECNUM) and unboxed to byte rather than as a CHECKBOX
				// bool.
				try { Device[i].DeviceDependent0_08 = (byte)PIF.FromPIF(loc+i*count+0, 8, 1, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent0_07 = (byte)PIF.FromPIF(loc+i*count+0, 7, 3, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 1 splits into two nibbles.
				try { Device[i].DeviceDependent1_F0 = (byte)PIF.FromPIF(loc+i*count+1, 240, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent1_0F = (byte)PIF.FromPIF(loc+i*count+1, 15, 4, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Byte 2 is a whole byte.
				try { Device[i].KeypadFailRelayReservedButCodedDoneInPanel = (byte)PIF.FromPIF(loc+i*count+2, 255, 8, PIFTypes.DECNUM); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				// Bytes 3 to 5 are 24 separate flags. Each property name ends with the byte and
				// the mask in hex, so DeviceDependent4_20 is byte 4, mask 32 (0x20).
				try { Device[i].DeviceDependent3_80 = (bool)PIF.FromPIF(loc+i*count+3, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_40 = (bool)PIF.FromPIF(loc+i*count+3, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_20 = (bool)PIF.FromPIF(loc+i*count+3, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_10 = (bool)PIF.FromPIF(loc+i*count+3, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_08 = (bool)PIF.FromPIF(loc+i*count+3, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_04 = (bool)PIF.FromPIF(loc+i*count+3, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_02 = (bool)PIF.FromPIF(loc+i*count+3, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent3_01 = (bool)PIF.FromPIF(loc+i*count+3, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_80 = (bool)PIF.FromPIF(loc+i*count+4, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_40 = (bool)PIF.FromPIF(loc+i*count+4, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_20 = (bool)PIF.FromPIF(loc+i*count+4, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_10 = (bool)PIF.FromPIF(loc+i*count+4, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_08 = (bool)PIF.FromPIF(loc+i*count+4, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_04 = (bool)PIF.FromPIF(loc+i*count+4, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_02 = (bool)PIF.FromPIF(loc+i*count+4, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent4_01 = (bool)PIF.FromPIF(loc+i*count+4, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_80 = (bool)PIF.FromPIF(loc+i*count+5, 128, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_40 = (bool)PIF.FromPIF(loc+i*count+5, 64, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_20 = (bool)PIF.FromPIF(loc+i*count+5, 32, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_10 = (bool)PIF.FromPIF(loc+i*count+5, 16, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_08 = (bool)PIF.FromPIF(loc+i*count+5, 8, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_04 = (bool)PIF.FromPIF(loc+i*count+5, 4, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_02 = (bool)PIF.FromPIF(loc+i*count+5, 2, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { Device[i].DeviceDependent5_01 = (bool)PIF.FromPIF(loc+i*count+5, 1, 1, PIFTypes.CHECKBOX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				Device[i].LoadingFromPIF = false;
			}
			
			
			// Aux parameter block: starts at 8399. Its last read is byte 8399 + 139 = 8538, and
			// the UserNames table starts at 8543.
			loc = 8399;
				
			// AuxParameters is the existing object, stamped and flagged rather than replaced, so
			// fields not read here keep their earlier state.
			AuxParameters.PanelType = this.PanelType;
			AuxParameters.IgnoreLoadException = ignoreException;
			AuxParameters.LoadingFromPIF = true;
			// Byte 8399 packs a flag (128), a three-bit baud code (112), a two-bit parity and stop
			// code (12) and two flags (2 and 1); together the masks cover all eight bits.
			try { AuxParameters.EnableHomeAutomation = (bool)PIF.FromPIF(loc, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.BaudRateForHomeAutomation = (byte)PIF.FromPIF(loc, 112, 3, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.ParityStopBitForHomeAutomation = (byte)PIF.FromPIF(loc, 12, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.SuperviseHomeAutomation = (bool)PIF.FromPIF(loc, 2, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.D7212PanelID = (bool)PIF.FromPIF(loc, 1, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 1 uses two two-bit fields under masks 12 and 3, and its high nibble is not
			// read. The low field is unboxed to AuxParametersItem.AutomationDeviceEnum.
			try { AuxParameters.RTSControlForHomeAutomation = (byte)PIF.FromPIF(loc+1, 12, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.DTRControlForHomeAutomation = (AuxParametersItem.AutomationDeviceEnum)PIF.FromPIF(loc+1, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 2 is a whole byte.
			try { AuxParameters.DefaultStatusPollRateForHomeAutomation = (byte)PIF.FromPIF(loc+2, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 3 and 4 are read only in part: bit 128 of the first, and bits 128 and 32 of
			// the second.
			try { AuxParameters.EnableHighSpeed = (bool)PIF.FromPIF(loc+3, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RPSCallBackForHighSpeedRPS = (bool)PIF.FromPIF(loc+4, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.EnableExternalModem = (bool)PIF.FromPIF(loc+4, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// ModemInitString is a 96-wide ASCII read at offset 5 with a mask argument of 0. It
			// covers twelve bytes, 8404 to 8415, ending where offset 17 begins.
			try { AuxParameters.ModemInitString = (string)PIF.FromPIF(loc+5, 0, 96, PIFTypes.ASCII); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 17 splits into two nibbles for the high-speed answer values.
			try { AuxParameters.AnswerArmedForHighSpeedRPS = (byte)PIF.FromPIF(loc+17, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.AnswerDisArmedForHighSpeedRPS = (byte)PIF.FromPIF(loc+17, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 18 is a whole byte.
			try { AuxParameters.EarlyAmbushTime = (byte)PIF.FromPIF(loc+18, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 19 repeats the layout of the first byte: flag 128, baud 112, parity and stop
			// 12, and one flag at bit 2. Bits 16 and 1 are not read.
			try { AuxParameters.EnableAlternateCommunications = (bool)PIF.FromPIF(loc+19, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.BaudRateforAlternateCommPath = (byte)PIF.FromPIF(loc+19, 112, 3, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.ParityStopBitforAlternateCommPath = (byte)PIF.FromPIF(loc+19, 12, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.SecondAmbushCode = (bool)PIF.FromPIF(loc+19, 2, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 20 again has two two-bit fields under masks 12 and 3; the low one is unboxed
			// to AuxParametersItem.LowBatteryResoundEnum.
			try { AuxParameters.RTSControlForAlternateCommunicationsPath = (byte)PIF.FromPIF(loc+20, 12, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.DTRControlForAlternateCommunicationsPath = (AuxParametersItem.LowBatteryResoundEnum)PIF.FromPIF(loc+20, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 21 gives two flags, at bits 8 and 4.
			try { AuxParameters.SuperviseCommDeviceAtSDI88 = (bool)PIF.FromPIF(loc+21, 8, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.SuperviseCommDeviceAtSDI92 = (bool)PIF.FromPIF(loc+21, 4, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// ASCII of width 192 at offset 25: 24 bytes through offset 48. Offsets 22 to 24 and 49
			// are not read.
			try { AuxParameters.ModemDialStringforHighSPeedRPS = (string)PIF.FromPIF(loc+25, 0xFF, 192, PIFTypes.ASCII); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 50 to 65 are eight 16-wide UINTs of two bytes each: four poll rates at 50,
			// 52, 54 and 56, then four ACK wait times at 58, 60, 62 and 64, all unboxed to int.
			try { AuxParameters.PollRateHeartbeatForPath1 = (int)PIF.FromPIF(loc+50, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.PollRateHeartbeatForPath2 = (int)PIF.FromPIF(loc+52, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.PollRateHeartbeatForPath3 = (int)PIF.FromPIF(loc+54, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.PollRateHeartbeatForPath4 = (int)PIF.FromPIF(loc+56, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.ACKWaitTimeForPath1 = (int)PIF.FromPIF(loc+58, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.ACKWaitTimeForPath2 = (int)PIF.FromPIF(loc+60, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.ACKWaitTimeForPath3 = (int)PIF.FromPIF(loc+62, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.ACKWaitTimeForPath4 = (int)PIF.FromPIF(loc+64, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 66 to 69 are single-byte retry counts, one per path, so path n is at offset
			// 65 + n.
			try { AuxParameters.RetryCountHeartbeatForPath1 = (byte)PIF.FromPIF(loc+66, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RetryCountHeartbeatForPath2 = (byte)PIF.FromPIF(loc+67, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RetryCountHeartbeatForPath3 = (byte)PIF.FromPIF(loc+68, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RetryCountHeartbeatForPath4 = (byte)PIF.FromPIF(loc+69, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 70 to 89 are five 32-wide UINTs four bytes apart, read with mask 0 and
			// unboxed to int. For Route3 the bytes are 8399 + 78 = 8477 through 8480.
			try { AuxParameters.IPForCentralAlternatePathRoute1 = (int)PIF.FromPIF(loc+70, 0, 32, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.IPForCentralAlternatePathRoute2 = (int)PIF.FromPIF(loc+74, 0, 32, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.IPForCentralAlternatePathRoute3 = (int)PIF.FromPIF(loc+78, 0, 32, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.IPForCentralAlternatePathRoute4 = (int)PIF.FromPIF(loc+82, 0, 32, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RPSIPForCmd43Callback = (int)PIF.FromPIF(loc+86, 0, 32, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 90 and 91 hold a 16-wide port number, and offset 92 is a whole byte; offsets
			// 93 to 95 are not read.
			try { AuxParameters.RPSPathPortNumber = (int)PIF.FromPIF(loc+90, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.CrossZoneTimer = (byte)PIF.FromPIF(loc+92, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 96 to 111 hold 31 four-bit group values, two per byte, high nibble first.
			// Group g is at offset 96 + (g - 1) / 2, with mask 240 for odd g and 15 for even g.
			// Group 17 is at 96 + 8 = 104, mask 240.
			try { AuxParameters.Point1Thru8_Group1 = (byte)PIF.FromPIF(loc+96, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point9Thru16_Group2 = (byte)PIF.FromPIF(loc+96, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point17Thru24_Group3 = (byte)PIF.FromPIF(loc+97, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point25Thru32_Group4 = (byte)PIF.FromPIF(loc+97, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point33Thru40_Group5 = (byte)PIF.FromPIF(loc+98, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point41Thru48_Group6 = (byte)PIF.FromPIF(loc+98, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point49Thru56_Group7 = (byte)PIF.FromPIF(loc+99, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point57Thru64_Group8 = (byte)PIF.FromPIF(loc+99, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Group 9 by that rule: offset 96 + 4 = 100, high nibble.
			try { AuxParameters.Point65hru72_Group9 = (byte)PIF.FromPIF(loc+100, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point73Thru80_Group10 = (byte)PIF.FromPIF(loc+100, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point81Thru88_Group11 = (byte)PIF.FromPIF(loc+101, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point89Thru96_Group12 = (byte)PIF.FromPIF(loc+101, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point97Thru104_Group13 = (byte)PIF.FromPIF(loc+102, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point105Thru112_Group14 = (byte)PIF.FromPIF(loc+102, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point113Thru120_Group15 = (byte)PIF.FromPIF(loc+103, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point121Thru128_Group16 = (byte)PIF.FromPIF(loc+103, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point129Thru136_Group17 = (byte)PIF.FromPIF(loc+104, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point137Thru144_Group18 = (byte)PIF.FromPIF(loc+104, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point145Thru152_Group19 = (byte)PIF.FromPIF(loc+105, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point153Thru160_Group20 = (byte)PIF.FromPIF(loc+105, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point161Thru168_Group21 = (byte)PIF.FromPIF(loc+106, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point169Thru176_Group22 = (byte)PIF.FromPIF(loc+106, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point177Thru184_Group23 = (byte)PIF.FromPIF(loc+107, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point185Thru192_Group24 = (byte)PIF.FromPIF(loc+107, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point193Thru200_Group25 = (byte)PIF.FromPIF(loc+108, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point201Thru208_Group26 = (byte)PIF.FromPIF(loc+108, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point209Thru216_Group27 = (byte)PIF.FromPIF(loc+109, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point217Thru224_Group28 = (byte)PIF.FromPIF(loc+109, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point225Thru232_Group29 = (byte)PIF.FromPIF(loc+110, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Point233Thru240_Group30 = (byte)PIF.FromPIF(loc+110, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Group 31 is at 96 + 15 = 111, high nibble; the low nibble of that byte is not read.
			try { AuxParameters.Point241Thru248_Group31 = (byte)PIF.FromPIF(loc+111, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 112 to 115 are whole bytes; offset 116 is not read.
			try { AuxParameters.TwoWireSmokePoint = (byte)PIF.FromPIF(loc+112, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.DSTCalendar = (byte)PIF.FromPIF(loc+113, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.DSTAdvanceHour = (byte)PIF.FromPIF(loc+114, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.DSTReverseHour = (byte)PIF.FromPIF(loc+115, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 117 is eight flags, 128 down to 1.
			try { AuxParameters.CrystalTimeAdjust = (bool)PIF.FromPIF(loc+117, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.PerimeterArmedOutput = (bool)PIF.FromPIF(loc+117, 64, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.EarlyAreaArmedOutput = (bool)PIF.FromPIF(loc+117, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.FireSummaryOutputSustain = (bool)PIF.FromPIF(loc+117, 16, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RG1FasterRate = (bool)PIF.FromPIF(loc+117, 8, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RG2FasterRate = (bool)PIF.FromPIF(loc+117, 4, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RG3FasterRate = (bool)PIF.FromPIF(loc+117, 2, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RG4FasterRate = (bool)PIF.FromPIF(loc+117, 1, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 118 has six flags in bits 128 to 4 and a two-bit enum in its low bits.
			try { AuxParameters.EnableProtocolType = (bool)PIF.FromPIF(loc+118, 128, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.EnableRG1AntiReplay = (bool)PIF.FromPIF(loc+118, 64, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.EnableRG2AntiReplay = (bool)PIF.FromPIF(loc+118, 32, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.EnableRG3AntiReplay = (bool)PIF.FromPIF(loc+118, 16, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.EnableRG4AntiReplay = (bool)PIF.FromPIF(loc+118, 8, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RemoteWarning = (bool)PIF.FromPIF(loc+118, 4, 1, PIFTypes.CHECKBOX); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Mask 3 of offset 118 is unboxed to
			// AuxParametersItem.FireSupervisionRestoralTypeEnum.
			try { AuxParameters.FireSupervisionRestoralType = (AuxParametersItem.FireSupervisionRestoralTypeEnum)PIF.FromPIF(loc+118, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 120 and 121 are each read only through mask 3, their two low bits; offset
			// 119 is not read.
			try { AuxParameters.FireTroubleResound = (byte)PIF.FromPIF(loc+120, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.RoutingMode = (byte)PIF.FromPIF(loc+121, 3, 2, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offsets 122 to 129 hold one byte per area: A1 at 122 through A8 at 129, so area n is
			// at offset 121 + n.
			try { AuxParameters.A1AutoReArm = (byte)PIF.FromPIF(loc+122, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A2AutoReArm = (byte)PIF.FromPIF(loc+123, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A3AutoReArm = (byte)PIF.FromPIF(loc+124, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A4AutoReArm = (byte)PIF.FromPIF(loc+125, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A5AutoReArm = (byte)PIF.FromPIF(loc+126, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A6AutoReArm = (byte)PIF.FromPIF(loc+127, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A7AutoReArm = (byte)PIF.FromPIF(loc+128, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.A8AutoReArm = (byte)PIF.FromPIF(loc+129, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Four 16-wide port numbers at offsets 130, 132, 134 and 136, two bytes each.
			try { AuxParameters.Path1PortNumber = (int)PIF.FromPIF(loc+130, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Path2PortNumber = (int)PIF.FromPIF(loc+132, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Path3PortNumber = (int)PIF.FromPIF(loc+134, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.Path4PortNumber = (int)PIF.FromPIF(loc+136, 65535, 16, PIFTypes.UINT); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 138 is read low nibble first for PasscodeLengthSIA, then high nibble for
			// SwingerBypassCountSIA. The order does not matter, since each read masks only its own
			// bits.
			try { AuxParameters.PasscodeLengthSIA = (byte)PIF.FromPIF(loc+138, 15, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			try { AuxParameters.SwingerBypassCountSIA = (byte)PIF.FromPIF(loc+138, 240, 4, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			// Offset 139, byte 8538, is the last AuxParameters byte read.
			try { AuxParameters.AlarmEventAbortWindowSIA = (byte)PIF.FromPIF(loc+139, 255, 8, PIFTypes.DECNUM); }			catch (System.Exception ex) {
				if (ignoreException) { exceptionList.Add(ex.Message); }
				else { throw; } }
			AuxParameters.LoadingFromPIF = false;
			
			
			
			// User name table: 12-byte records from 8543; 250 records fill the 3000 bytes up to
			// TokenTable at 11543.
			loc = 8543;		
			count = 12;		
			
			for(i = 0; i < UserNames.Count(); i++)
			{
				UserNames[i] = new UserNamesItem();
				UserNames[i].PanelType = this.PanelType;
				UserNames[i].IgnoreLoadException = ignoreException;
				UserNames[i].LoadingFromPIF = true;
				
				// Each record is exactly one 96-wide ASCII text of 12 bytes; UserNames[100] starts
				// at 8543 + 1200 = 9743.
				try { UserNames[i].UserText = (string)PIF.FromPIF(loc+i*count+0, 255, 96, PIFTypes.ASCII); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				UserNames[i].LoadingFromPIF = false;
			}
				
			
			// Token table: 20-byte records from 11543; 250 of them end at byte 16542.
			loc = 11543;		
			count = 20;		
			
			for(i = 0; i < TokenTable.Count(); i++)
			{
				TokenTable[i] = new TokenTableItem();
				TokenTable[i].PanelType = this.PanelType;
				TokenTable[i].IgnoreLoadException = ignoreException;
				TokenTable[i].LoadingFromPIF = true;
				
				// Four 40-wide HEX reads of five bytes each, at field offsets 0, 5, 10 and 15,
				// fill the 20-byte record exactly; each result is unboxed to byte[].
				try { TokenTable[i].UserToken = (byte[])PIF.FromPIF(loc+i*count+0, 255, 40, PIFTypes.HEX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { TokenTable[i].SubUser1 = (byte[])PIF.FromPIF(loc+i*count+5, 255, 40, PIFTypes.HEX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { TokenTable[i].SubUser2 = (byte[])PIF.FromPIF(loc+i*count+10, 255, 40, PIFTypes.HEX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { TokenTable[i].SubUser3 = (byte[])PIF.FromPIF(loc+i*count+15, 255, 40, PIFTypes.HEX); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				TokenTable[i].LoadingFromPIF = false;
			}
				
			
			loc = 16543;
				
			// Description table: 72-byte records from 20910.
			loc = 20910;		
			count = 72;		
			
			for(i = 0; i < DescriptionOnly.Count(); i++)
			{
				// DescriptionOnlyItem is the GV3Step2Panel.Items type, reached through the alias.
				DescriptionOnly[i] = new DescriptionOnlyItem();
				DescriptionOnly[i].PanelType = this.PanelType;
				DescriptionOnly[i].IgnoreLoadException = ignoreException;
				DescriptionOnly[i].LoadingFromPIF = true;
				
				// Two UNICODE strings per record, at field offsets 0 and 48, both read with mask 0
				// and width 192 and unboxed to string. DescriptionOnly[3]'s door text starts at
				// 20910 + 216 + 48 = 21174.
				try { DescriptionOnly[i].AreaDescription = (string)PIF.FromPIF(loc+i*count+0, 0, 192, PIFTypes.UNICODE); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				try { DescriptionOnly[i].DoorDescription = (string)PIF.FromPIF(loc+i*count+48, 0, 192, PIFTypes.UNICODE); }				catch (System.Exception ex) {
					if (ignoreException) { exceptionList.Add(ex.Message); }
					else { throw; } }
				DescriptionOnly[i].LoadingFromPIF = false;
			}
				
			
			// Reached only after every block has been attempted. With ignoreException false the
			// list is always empty here, because any failure has already left the method.
			return exceptionList;
		}
		
	}
}
