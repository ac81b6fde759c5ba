/*
 * Converts the configuration held in this partial class into the flat PIF byte image. It walks
 * fixed-layout sections in ascending offset order, from the header at byte 0 to the description
 * records at 22707. For every field whose Changed flag is set, it passes PIFAssembler.ToPIF a byte
 * offset, a bit mask, a width in bits, a PIFTypes encoding and the value; unchanged fields produce
 * no call. The repeated sections share the local start and multiple variables, so each record
 * field lands at start + index * multiple + fieldOffset. The assembler is built over RawPIF, and
 * RawPIF is what the method hands back.
 */
using AutoMapper;
using BasePanel;
using BasePanel.PIF;
using System;
using System.ComponentModel.DataAnnotations;

using System.Linq;

using GV3Step2Panel;
using GV3Step2Panel.Items;
using GV3Step2Panel.Items.Overrides;

namespace GV3Step2Panel.Items 
{
	public partial class GV3Step2Items : BasePIFItems
	{
		/// <summary>
		/// Issues one assembler call per changed field and then returns the RawPIF reference. This
		/// method assigns no Changed flag, so a second call repeats the same writes unless
		/// something else resets the flags. The width argument counts bits, as the spacing shows:
		/// 96-bit text fields sit 12 bytes apart, 16-bit values sit 2 bytes apart, and the 1464-bit
		/// holiday map ends exactly where the point index block begins. For each repeated section,
		/// its start plus record count times stride meets the next section's start, so collections
		/// must stay within those counts.
		/// </summary>
		public override byte[] ToPIF()
		{
			// Everything from building the assembler to the last section write runs inside one
			// try. A failure in any section, such as a bad cast or an exception raised by
			// PIFAssembler, skips every later section and surfaces through the catch at the end
			// instead of reaching the return.
			try
			{
				// index, start and multiple are shared by all sections. start is a section's first
				// byte, multiple is its record stride in bytes, and index is the record number
				// inside a loop. Every loop resets index to 0, and every looping section sets both
				// start and multiple before its loop, so no value carries from one section into
				// the next. Single-record sections set only start.
				int index = 0;
				int start = 0;
				int multiple = 0;
				// The assembler is created once over RawPIF, and every write below goes through
				// this single instance. The method later returns RawPIF itself, not a value read
				// back from the assembler.
				var assembler = new PIFAssembler(RawPIF);
				start = 0;
				// Header layout: the datalock code takes bytes 0 and 1 as 16-bit BCD and the
				// version takes byte 2. Byte 3 receives no write in this method, and the area
				// records start at 4.
				if(Datalock.ChangedDataLockCode)
				{
					// Datalock is cast to the concrete _DatalockItem to reach DataLockCode. If the
					// object held is of any other type, the cast throws InvalidCastException, and
					// the catch below turns that into the generic failure exception.
					assembler.ToPIF(start, 0x0000FFFF, 16, PIFTypes.BCD, ((_DatalockItem)Datalock).DataLockCode); ;
				}
				if(Datalock.ChangedPifVersionNumber)
				{
					// The version number is narrowed with a byte cast before the call. If its type
					// is a wider integer, only its low 8 bits reach the call; for example, 0x105
					// would be passed as 0x05.
					assembler.ToPIF(start + 2, 0x000000FF, 8, PIFTypes.BYTE, (byte)Datalock.PifVersionNumber); ;
				}
				// Area records start at byte 4 with a 90-byte stride. Since 2884 - 4 = 2880 = 32 *
				// 90, exactly 32 records fit before the phone block. Record i begins at 4 + 90 *
				// i, so record 3 begins at 274.
				start = 4;
				multiple = 90;
				// Count() is the LINQ extension and is evaluated before every pass. The number of
				// elements, not a fixed constant, decides how many records are written, and an
				// empty collection writes none.
				for(index = 0; index < Area.Count(); index++)
				{
					// Within an area record, byte +2 holds ForceBypassArmMax as a full byte, and
					// bytes +0 and +1 receive no write in this method. For area 1 the value goes
					// to 4 + 90 + 2 = 96.
					if(Area[index].ChangedForceBypassArmMax)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x000000FF, 8, PIFTypes.BYTE, Area[index].ForceBypassArmMax); ;
					}
					if(Area[index].ChangedAreaOn)
					{
						// Byte +3 packs seven one-bit flags, from AreaOn on 0x80 down to
						// TwoManRule on 0x01, and no call uses 0x10. The masks are distinct single
						// bits, so any field added to this byte needs a bit that is not already
						// taken.
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000080, 1, PIFTypes.BOOL, Area[index].AreaOn); ;
					}
					if(Area[index].ChangedFailToOpen)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000040, 1, PIFTypes.BOOL, Area[index].FailToOpen); ;
					}
					if(Area[index].ChangedFailToClose)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000020, 1, PIFTypes.BOOL, Area[index].FailToClose); ;
					}
					if(Area[index].ChangedAcctOC)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000008, 1, PIFTypes.BOOL, Area[index].AcctOC); ;
					}
					if(Area[index].ChangedEarlyAmbushEnable)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000004, 1, PIFTypes.BOOL, Area[index].EarlyAmbushEnable); ;
					}
					if(Area[index].ChangedOCInWindow)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000002, 1, PIFTypes.BOOL, Area[index].OCInWindow); ;
					}
					if(Area[index].ChangedTwoManRule)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000001, 1, PIFTypes.BOOL, Area[index].TwoManRule); ;
					}
					if(Area[index].ChangedBellTest)
					{
						// Byte +4 carries seven more flags, BellTest on 0x80 through
						// UseAccountText on 0x02. Bit 0x01 of this byte is not assigned by any
						// call here.
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000080, 1, PIFTypes.BOOL, Area[index].BellTest); ;
					}
					if(Area[index].ChangedAutoWatchMode)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000040, 1, PIFTypes.BOOL, Area[index].AutoWatchMode); ;
					}
					if(Area[index].ChangedSharedArea)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000020, 1, PIFTypes.BOOL, Area[index].SharedArea); ;
					}
					if(Area[index].ChangedExitTone)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000010, 1, PIFTypes.BOOL, Area[index].ExitTone); ;
					}
					if(Area[index].ChangedAssociateArea)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000008, 1, PIFTypes.BOOL, Area[index].AssociateArea); ;
					}
					if(Area[index].ChangedMasterArea)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000004, 1, PIFTypes.BOOL, Area[index].MasterArea); ;
					}
					if(Area[index].ChangedUseAccountText)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000002, 1, PIFTypes.BOOL, Area[index].UseAccountText); ;
					}
					if(Area[index].ChangedDelayRestorals)
					{
						// Byte +5 holds DelayRestorals through AllOnNoExitSIA on 0x80 to 0x08,
						// then the two delay warnings on 0x02 and 0x01. Bit 0x04 has no writer.
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000080, 1, PIFTypes.BOOL, Area[index].DelayRestorals); ;
					}
					if(Area[index].ChangedSingleRing)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000040, 1, PIFTypes.BOOL, Area[index].SingleRing); ;
					}
					if(Area[index].ChangedAutoClose)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000020, 1, PIFTypes.BOOL, Area[index].AutoClose); ;
					}
					if(Area[index].ChangedExitTimeRestartSIA)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000010, 1, PIFTypes.BOOL, Area[index].ExitTimeRestartSIA); ;
					}
					if(Area[index].ChangedAllOnNoExitSIA)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000008, 1, PIFTypes.BOOL, Area[index].AllOnNoExitSIA); ;
					}
					if(Area[index].ChangedExitDelayWarningSIA)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000002, 1, PIFTypes.BOOL, Area[index].ExitDelayWarningSIA); ;
					}
					if(Area[index].ChangedEntryDelayWarningSIA)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000001, 1, PIFTypes.BOOL, Area[index].EntryDelayWarningSIA); ;
					}
					if(Area[index].ChangedFirePattern)
					{
						// Byte +6 holds two 2-bit pattern fields in its upper half: FirePattern
						// under 0xC0 and BurgPattern under 0x30. Its lower half holds four report
						// flags. Each pattern has room only for values 0 to 3, and the byte cast
						// is applied before the call, so a wider value loses its upper bits before
						// the assembler sees it.
						assembler.ToPIF(start + (index * multiple) + 6, 0x000000C0, 2, PIFTypes.BYTE, (byte)Area[index].FirePattern); ;
					}
					if(Area[index].ChangedBurgPattern)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000030, 2, PIFTypes.BYTE, (byte)Area[index].BurgPattern); ;
					}
					if(Area[index].ChangedSendAreaOpenCloseReports)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000008, 1, PIFTypes.BOOL, Area[index].SendAreaOpenCloseReports); ;
					}
					if(Area[index].ChangedEnablePerimeterOpenCloseReports)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000004, 1, PIFTypes.BOOL, Area[index].EnablePerimeterOpenCloseReports); ;
					}
					if(Area[index].ChangedEnableRestrictedOpenCloseReports)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000002, 1, PIFTypes.BOOL, Area[index].EnableRestrictedOpenCloseReports); ;
					}
					if(Area[index].ChangedEnableDuressPasscodeReports)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000001, 1, PIFTypes.BOOL, Area[index].EnableDuressPasscodeReports); ;
					}
					if(Area[index].ChangedFireTime)
					{
						// Bytes +7 to +11 each hold a whole byte: fire, burglar and verify times,
						// exit delay and latest close time. For area 0, FireTime lands at 11 and
						// LatestCloseTime at 15.
						assembler.ToPIF(start + (index * multiple) + 7, 0x000000FF, 8, PIFTypes.BYTE, Area[index].FireTime); ;
					}
					if(Area[index].ChangedBurglarTime)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x000000FF, 8, PIFTypes.BYTE, Area[index].BurglarTime); ;
					}
					if(Area[index].ChangedVerifyTime)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x000000FF, 8, PIFTypes.BYTE, Area[index].VerifyTime); ;
					}
					if(Area[index].ChangedExitDelay)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x000000FF, 8, PIFTypes.BYTE, Area[index].ExitDelay); ;
					}
					if(Area[index].ChangedLatestCloseTime)
					{
						// LatestCloseTime goes through a byte cast before the call. If its type is
						// wider, values above 255 keep only their low 8 bits.
						assembler.ToPIF(start + (index * multiple) + 11, 0x000000FF, 8, PIFTypes.BYTE, (byte)Area[index].LatestCloseTime); ;
					}
					if(Area[index].ChangedAccountIsOnText)
					{
						// The four status text fields are each 96 bits, or 12 bytes, and sit back
						// to back at +12, +24, +36 and +48, filling +12 through +59 with no gap.
						// For area 1, AccountIsOnText spans 106 to 117 and AreaNumIsOffText spans
						// 142 to 153.
						assembler.ToPIF(start + (index * multiple) + 12, 0x000000FF, 96, PIFTypes.STRING, Area[index].AccountIsOnText); ;
					}
					if(Area[index].ChangedAreaNumIsOnText)
					{
						assembler.ToPIF(start + (index * multiple) + 24, 0x000000FF, 96, PIFTypes.STRING, Area[index].AreaNumIsOnText); ;
					}
					if(Area[index].ChangedAreaNumNotReadyText)
					{
						assembler.ToPIF(start + (index * multiple) + 36, 0x000000FF, 96, PIFTypes.STRING, Area[index].AreaNumNotReadyText); ;
					}
					if(Area[index].ChangedAreaNumIsOffText)
					{
						assembler.ToPIF(start + (index * multiple) + 48, 0x000000FF, 96, PIFTypes.STRING, Area[index].AreaNumIsOffText); ;
					}
					if(Area[index].ChangedResetSensorsOutput)
					{
						// Five one-byte outputs follow the text: reset sensors, fire bell, alarm
						// bell, silent alarm and duress, at +60 to +64. Bytes +65 and +66 receive
						// no write in this method, and the next output is at +67.
						assembler.ToPIF(start + (index * multiple) + 60, 0x000000FF, 8, PIFTypes.BYTE, Area[index].ResetSensorsOutput); ;
					}
					if(Area[index].ChangedFireBellOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 61, 0x000000FF, 8, PIFTypes.BYTE, Area[index].FireBellOutput); ;
					}
					if(Area[index].ChangedAlarmBellOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 62, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AlarmBellOutput); ;
					}
					if(Area[index].ChangedSilentAlarmOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 63, 0x000000FF, 8, PIFTypes.BYTE, Area[index].SilentAlarmOutput); ;
					}
					if(Area[index].ChangedDuressOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 64, 0x000000FF, 8, PIFTypes.BYTE, Area[index].DuressOutput); ;
					}
					if(Area[index].ChangedWatchModeOutput)
					{
						// Offsets +67 to +72 hold six more one-byte outputs, watch mode through
						// perimeter fault, in call order. Each uses the full mask 0xFF and width
						// 8.
						assembler.ToPIF(start + (index * multiple) + 67, 0x000000FF, 8, PIFTypes.BYTE, Area[index].WatchModeOutput); ;
					}
					if(Area[index].ChangedAreaArmedOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 68, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AreaArmedOutput); ;
					}
					if(Area[index].ChangedForcedArmedOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 69, 0x000000FF, 8, PIFTypes.BYTE, Area[index].ForcedArmedOutput); ;
					}
					if(Area[index].ChangedAreaFaultOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 70, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AreaFaultOutput); ;
					}
					if(Area[index].ChangedLateToCloseOutputAKAFailToClose)
					{
						assembler.ToPIF(start + (index * multiple) + 71, 0x000000FF, 8, PIFTypes.BYTE, Area[index].LateToCloseOutputAKAFailToClose); ;
					}
					if(Area[index].ChangedPerimeterFaultOutput)
					{
						assembler.ToPIF(start + (index * multiple) + 72, 0x000000FF, 8, PIFTypes.BYTE, Area[index].PerimeterFaultOutput); ;
					}
					if(Area[index].ChangedAccountNumByte1)
					{
						// The account number is stored as five separate bytes at +73 to +77, each
						// with its own Changed flag. A change that touches only some of the bytes
						// triggers only those writes. For area 0 the five bytes are 77 to 81.
						assembler.ToPIF(start + (index * multiple) + 73, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AccountNumByte1); ;
					}
					if(Area[index].ChangedAccountNumByte2)
					{
						assembler.ToPIF(start + (index * multiple) + 74, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AccountNumByte2); ;
					}
					if(Area[index].ChangedAccountNumByte3)
					{
						assembler.ToPIF(start + (index * multiple) + 75, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AccountNumByte3); ;
					}
					if(Area[index].ChangedAccountNumByte4)
					{
						assembler.ToPIF(start + (index * multiple) + 76, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AccountNumByte4); ;
					}
					if(Area[index].ChangedAccountNumByte5)
					{
						assembler.ToPIF(start + (index * multiple) + 77, 0x000000FF, 8, PIFTypes.BYTE, Area[index].AccountNumByte5); ;
					}
					if(Area[index].ChangedAreaNameTextEnglish)
					{
						// The area name is the last field in the record: 12 bytes starting at +78
						// and ending at +89, the final byte of the 90-byte stride. For index 31,
						// the 32nd record, it spans 4 + 31 * 90 + 78 = 2872 through 2883, one byte
						// before the phone block.
						assembler.ToPIF(start + (index * multiple) + 78, 0x000000FF, 96, PIFTypes.STRING, Area[index].AreaNameTextEnglish); ;
					}
				}
				// The phone settings form a single block from 2884 to 2955, 72 bytes long, ending
				// where the panel block starts at 2956. The offsets below are relative to 2884.
				start = 2884;
				if(Phone.ChangedDTMFDialing)
				{
					// Byte 2884 packs five flags on 0x80 down to 0x08 and the 2-bit ModemBaudRate
					// under 0x03, and bit 0x04 has no writer. ModemBaudRate is byte-cast before
					// the call, and only values 0 to 3 have room in its two bits.
					assembler.ToPIF(start, 0x00000080, 1, PIFTypes.BOOL, Phone.DTMFDialing); ;
				}
				if(Phone.ChangedTwoPhoneLines)
				{
					assembler.ToPIF(start, 0x00000040, 1, PIFTypes.BOOL, Phone.TwoPhoneLines); ;
				}
				if(Phone.ChangedPhoneSupervisionMessages)
				{
					assembler.ToPIF(start, 0x00000020, 1, PIFTypes.BOOL, Phone.PhoneSupervisionMessages); ;
				}
				if(Phone.ChangedRPSLineMonitor)
				{
					assembler.ToPIF(start, 0x00000010, 1, PIFTypes.BOOL, Phone.RPSLineMonitor); ;
				}
				if(Phone.ChangedRPSCallBack)
				{
					assembler.ToPIF(start, 0x00000008, 1, PIFTypes.BOOL, Phone.RPSCallBack); ;
				}
				if(Phone.ChangedModemBaudRate)
				{
					assembler.ToPIF(start, 0x00000003, 2, PIFTypes.BYTE, (byte)Phone.ModemBaudRate); ;
				}
				if(Phone.ChangedBuzzOnPhoneFailure)
				{
					// Byte +1 carries only the two phone-failure flags, on 0x20 and 0x10. Its
					// other bits are not assigned by any call here.
					assembler.ToPIF(start + 1, 0x00000020, 1, PIFTypes.BOOL, Phone.BuzzOnPhoneFailure); ;
				}
				if(Phone.ChangedAlarmOnPhoneFailure)
				{
					assembler.ToPIF(start + 1, 0x00000010, 1, PIFTypes.BOOL, Phone.AlarmOnPhoneFailure); ;
				}
				if(Phone.ChangedLineSniffDebounceTime)
				{
					// Offset +2 is a full byte for the line sniff debounce time, at absolute byte
					// 2886.
					assembler.ToPIF(start + 2, 0x000000FF, 8, PIFTypes.BYTE, Phone.LineSniffDebounceTime); ;
				}
				if(Phone.ChangedAnswerArmed)
				{
					// Offset +3 splits into two 4-bit fields: AnswerArmed in the high nibble
					// (0xF0) and AnswerDisarmed in the low nibble (0x0F). Each has room for 0 to
					// 15.
					assembler.ToPIF(start + 3, 0x000000F0, 4, PIFTypes.BYTE, Phone.AnswerArmed); ;
				}
				if(Phone.ChangedAnswerDisarmed)
				{
					assembler.ToPIF(start + 3, 0x0000000F, 4, PIFTypes.BYTE, Phone.AnswerDisarmed); ;
				}
				if(Phone.ChangedPhone1Format)
				{
					// Offset +4 packs the four phone formats as 2-bit fields from the top down:
					// phone 1 under 0xC0, phone 2 under 0x30, phone 3 under 0x0C and phone 4 under
					// 0x03. Each mask is two bits below the previous one, and together the four
					// masks cover the whole byte.
					assembler.ToPIF(start + 4, 0x000000C0, 2, PIFTypes.BYTE, (byte)Phone.Phone1Format); ;
				}
				if(Phone.ChangedPhone2Format)
				{
					assembler.ToPIF(start + 4, 0x00000030, 2, PIFTypes.BYTE, (byte)Phone.Phone2Format); ;
				}
				if(Phone.ChangedPhone3Format)
				{
					assembler.ToPIF(start + 4, 0x0000000C, 2, PIFTypes.BYTE, (byte)Phone.Phone3Format); ;
				}
				if(Phone.ChangedPhone4Format)
				{
					assembler.ToPIF(start + 4, 0x00000003, 2, PIFTypes.BYTE, (byte)Phone.Phone4Format); ;
				}
				if(Phone.ChangedAckWaitTimeInvisible)
				{
					// Offset +6 is a full byte for AckWaitTimeInvisible. Offsets +5 and +7 to +10
					// receive no write in this method.
					assembler.ToPIF(start + 6, 0x000000FF, 8, PIFTypes.BYTE, Phone.AckWaitTimeInvisible); ;
				}
				if(Phone.ChangedPhoneNum1)
				{
					// The five dialing numbers are 96-bit BCDARRAY fields, 12 bytes each, placed
					// back to back at +11, +23, +35, +47 and +59. Together they occupy +11 through
					// +70 without overlap. They pass mask 0x0F rather than the 0xFF used by the
					// text fields. RPSPhoneNum, the last of them, spans absolute bytes 2943 to
					// 2954.
					assembler.ToPIF(start + 11, 0x0000000F, 96, PIFTypes.BCDARRAY, Phone.PhoneNum1); ;
				}
				if(Phone.ChangedPhoneNum2)
				{
					assembler.ToPIF(start + 23, 0x0000000F, 96, PIFTypes.BCDARRAY, Phone.PhoneNum2); ;
				}
				if(Phone.ChangedPhoneNum3)
				{
					assembler.ToPIF(start + 35, 0x0000000F, 96, PIFTypes.BCDARRAY, Phone.PhoneNum3); ;
				}
				if(Phone.ChangedPhoneNum4)
				{
					assembler.ToPIF(start + 47, 0x0000000F, 96, PIFTypes.BCDARRAY, Phone.PhoneNum4); ;
				}
				if(Phone.ChangedRPSPhoneNum)
				{
					assembler.ToPIF(start + 59, 0x0000000F, 96, PIFTypes.BCDARRAY, Phone.RPSPhoneNum); ;
				}
				if(Phone.ChangedPhoneFailOutput)
				{
					// Offset +71 is the last byte of the phone block, absolute 2955, directly
					// before the panel block.
					assembler.ToPIF(start + 71, 0x000000FF, 8, PIFTypes.BYTE, Phone.PhoneFailOutput); ;
				}
				// Panel-wide options form one block starting at 2956. The windows table begins 30
				// bytes later at 2986, and the last field written here ends at 2979.
				start = 2956;
				if(Panel.ChangedCancelReports)
				{
					// Byte 2956 carries flags on 0x80, 0x40, 0x20, 0x08 and 0x04 plus the 2-bit
					// DuressOption under 0x03, and bit 0x10 has no writer. Bytes +1 and +2 of this
					// block are not written by any call in this method.
					assembler.ToPIF(start, 0x00000080, 1, PIFTypes.BOOL, Panel.CancelReports); ;
				}
				if(Panel.ChangedEnablePointUserFlag)
				{
					assembler.ToPIF(start, 0x00000040, 1, PIFTypes.BOOL, Panel.EnablePointUserFlag); ;
				}
				if(Panel.ChangedExpandedTestReport)
				{
					assembler.ToPIF(start, 0x00000020, 1, PIFTypes.BOOL, Panel.ExpandedTestReport); ;
				}
				if(Panel.ChangedACTagAlong)
				{
					assembler.ToPIF(start, 0x00000008, 1, PIFTypes.BOOL, Panel.ACTagAlong); ;
				}
				if(Panel.ChangedBuzzOnACBatFail)
				{
					assembler.ToPIF(start, 0x00000004, 1, PIFTypes.BOOL, Panel.BuzzOnACBatFail); ;
				}
				if(Panel.ChangedDuressOption)
				{
					assembler.ToPIF(start, 0x00000003, 2, PIFTypes.BYTE, (byte)Panel.DuressOption); ;
				}
				if(Panel.ChangedACFailRestoralOnOccurrence)
				{
					// Byte +3 follows the same pattern: flags on 0x80, 0x40, 0x20 and 0x08, plus a
					// 2-bit byte-cast choice under 0x03. Bits 0x10 and 0x04 have no writer.
					assembler.ToPIF(start + 3, 0x00000080, 1, PIFTypes.BOOL, Panel.ACFailRestoralOnOccurrence); ;
				}
				if(Panel.ChangedReservedSecondLanguageCustomText)
				{
					assembler.ToPIF(start + 3, 0x00000040, 1, PIFTypes.BOOL, Panel.ReservedSecondLanguageCustomText); ;
				}
				if(Panel.ChangedBatteryFailRestoralReport)
				{
					assembler.ToPIF(start + 3, 0x00000020, 1, PIFTypes.BOOL, Panel.BatteryFailRestoralReport); ;
				}
				if(Panel.ChangedAutoCallIfLogThreshold)
				{
					assembler.ToPIF(start + 3, 0x00000008, 1, PIFTypes.BOOL, Panel.AutoCallIfLogThreshold); ;
				}
				if(Panel.ChangedSixHour12HourACFailReport)
				{
					assembler.ToPIF(start + 3, 0x00000003, 2, PIFTypes.BYTE, (byte)Panel.SixHour12HourACFailReport); ;
				}
				if(Panel.ChangedACFailTime)
				{
					// ACFailTime is a 16-bit INT across +4 and +5 (absolute 2960 and 2961) with
					// mask 0xFFFF. PIFAssembler decides the order of the two bytes.
					assembler.ToPIF(start + 4, 0x0000FFFF, 16, PIFTypes.INT, Panel.ACFailTime); ;
				}
				if(Panel.ChangedACFailureOutput)
				{
					// Offsets +6 to +14 hold nine one-byte outputs in a row, AC failure through
					// burglar supervisory summary; for example, SummaryFireOutput is at 2956 + 9 =
					// 2965. Byte +15 is not written.
					assembler.ToPIF(start + 6, 0x000000FF, 8, PIFTypes.BYTE, Panel.ACFailureOutput); ;
				}
				if(Panel.ChangedBatteryTroubleOutput)
				{
					assembler.ToPIF(start + 7, 0x000000FF, 8, PIFTypes.BYTE, Panel.BatteryTroubleOutput); ;
				}
				if(Panel.ChangedLogThresholdOutput)
				{
					assembler.ToPIF(start + 8, 0x000000FF, 8, PIFTypes.BYTE, Panel.LogThresholdOutput); ;
				}
				if(Panel.ChangedSummaryFireOutput)
				{
					assembler.ToPIF(start + 9, 0x000000FF, 8, PIFTypes.BYTE, Panel.SummaryFireOutput); ;
				}
				if(Panel.ChangedSummaryAlarmOutput)
				{
					assembler.ToPIF(start + 10, 0x000000FF, 8, PIFTypes.BYTE, Panel.SummaryAlarmOutput); ;
				}
				if(Panel.ChangedSummaryFireTroubleOutput)
				{
					assembler.ToPIF(start + 11, 0x000000FF, 8, PIFTypes.BYTE, Panel.SummaryFireTroubleOutput); ;
				}
				if(Panel.ChangedSummaryFireSupervisoryOutput)
				{
					assembler.ToPIF(start + 12, 0x000000FF, 8, PIFTypes.BYTE, Panel.SummaryFireSupervisoryOutput); ;
				}
				if(Panel.ChangedSummaryTroubleOutput)
				{
					assembler.ToPIF(start + 13, 0x000000FF, 8, PIFTypes.BYTE, Panel.SummaryTroubleOutput); ;
				}
				if(Panel.ChangedSummaryBurgSupervisoryOutput)
				{
					assembler.ToPIF(start + 14, 0x000000FF, 8, PIFTypes.BYTE, Panel.SummaryBurgSupervisoryOutput); ;
				}
				if(Panel.ChangedACFailDisplay)
				{
					// Offset +16 is a one-byte display setting placed after the unwritten byte at
					// +15.
					assembler.ToPIF(start + 16, 0x000000FF, 8, PIFTypes.BYTE, Panel.ACFailDisplay); ;
				}
				if(Panel.ChangedLogThresholdCount)
				{
					// LogThresholdCount is another 16-bit INT, at +17 and +18, so it begins on an
					// odd absolute byte, 2973. Offsets are plain byte positions with no alignment
					// rule.
					assembler.ToPIF(start + 17, 0x0000FFFF, 16, PIFTypes.INT, Panel.LogThresholdCount); ;
				}
				if(Panel.ChangedReservedOldRPSPasscode)
				{
					// The old passcode is a 40-bit BCDARRAY: 5 bytes at +19 to +23, absolute 2975
					// to 2979, and the last field in the block. Bytes 2980 to 2985 receive no
					// write before the windows table.
					assembler.ToPIF(start + 19, 0x0000000F, 40, PIFTypes.BCDARRAY, Panel.ReservedOldRPSPasscode); ;
				}
				// Time windows are 3-byte records starting at 2986. Since 3058 - 2986 = 72 = 24 *
				// 3, 24 records fit before the custom commands. Record i starts at 2986 + 3i, so
				// record 5 starts at 3001.
				start = 2986;
				multiple = 3;
				for(index = 0; index < Windows.Count(); index++)
				{
					if(Windows[index].ChangedStartStopTimes)
					{
						// Each window is written as one 24-bit INT covering all three bytes of its
						// record, with mask 0xFF passed alongside the 24-bit width.
						assembler.ToPIF(start + (index * multiple), 0x000000FF, 24, PIFTypes.INT, Windows[index].StartStopTimes); ;
					}
				}
				// Custom commands are 28-byte records starting at 3058. Since 3506 - 3058 = 448 =
				// 16 * 28, 16 records fit before the holiday map. Each record is the 12-byte text
				// at +0 followed by 16 bytes at +12, which together fill the stride.
				start = 3058;
				multiple = 28;
				for(index = 0; index < CustomCommand.Count(); index++)
				{
					if(CustomCommand[index].ChangedCustomFunctionTextEnglish)
					{
						// The text is written as ASCIIZ over 96 bits, 12 bytes, whereas the area
						// and point text fields use STRING. Record 2's text starts at 3058 + 56 =
						// 3114.
						assembler.ToPIF(start + (index * multiple), 0x000000FF, 96, PIFTypes.ASCIIZ, CustomCommand[index].CustomFunctionTextEnglish); ;
					}
					if(CustomCommand[index].ChangedFunctionCode1)
					{
						// FunctionCode1 is passed with width 128, covering the 16 bytes from +12
						// to +27 and so the rest of the record, even though the type passed is
						// BYTE.
						assembler.ToPIF(start + (index * multiple) + 12, 0x000000FF, 128, PIFTypes.BYTE, CustomCommand[index].FunctionCode1); ;
					}
				}
				// The holiday map is a single field of 1464 bits starting at 3506. Since 1464 / 8
				// = 183 bytes and 3506 + 183 = 3689, it ends exactly at the start of the point
				// index table.
				start = 3506;
				if(Holiday.ChangedHolidays)
				{
					// One Changed flag guards the whole map, and the call always passes the full
					// 1464-bit width with type BOOL and mask 0x80. There is no separate flag for a
					// single holiday.
					assembler.ToPIF(start, 0x00000080, 1464, PIFTypes.BOOL, Holiday.Holidays); ;
				}
				// Point index records are 8 bytes starting at 3689. Since 3945 - 3689 = 256 = 32 *
				// 8, 32 records fit before the point table. Record 10 starts at 3689 + 80 = 3769.
				start = 3689;
				multiple = 8;
				for(index = 0; index < PointIndexCode.Count(); index++)
				{
					if(PointIndexCode[index].ChangedFire)
					{
						// Byte +0 holds four flags in its high nibble, 0x80 to 0x10, and the 4-bit
						// PointType in its low nibble 0x0F after a byte cast. PointType therefore
						// has room for 0 to 15.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, PointIndexCode[index].Fire); ;
					}
					if(PointIndexCode[index].ChangedLocalArmed)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000040, 1, PIFTypes.BOOL, PointIndexCode[index].LocalArmed); ;
					}
					if(PointIndexCode[index].ChangedLocalDisarmed)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000020, 1, PIFTypes.BOOL, PointIndexCode[index].LocalDisarmed); ;
					}
					if(PointIndexCode[index].ChangedFollowerSeeNotes)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000010, 1, PIFTypes.BOOL, PointIndexCode[index].FollowerSeeNotes); ;
					}
					if(PointIndexCode[index].ChangedPointType)
					{
						assembler.ToPIF(start + (index * multiple), 0x0000000F, 4, PIFTypes.BYTE, (byte)PointIndexCode[index].PointType); ;
					}
					if(PointIndexCode[index].ChangedSwingerBypass)
					{
						// Byte +1 is fully used by eight one-bit flags, SwingerBypass on 0x80 down
						// to AlarmVerification on 0x01.
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000080, 1, PIFTypes.BOOL, PointIndexCode[index].SwingerBypass); ;
					}
					if(PointIndexCode[index].ChangedForceReturnable)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000040, 1, PIFTypes.BOOL, PointIndexCode[index].ForceReturnable); ;
					}
					if(PointIndexCode[index].ChangedAudibleAfterFail)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000020, 1, PIFTypes.BOOL, PointIndexCode[index].AudibleAfterFail); ;
					}
					if(PointIndexCode[index].ChangedRingUntilRestored)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000010, 1, PIFTypes.BOOL, PointIndexCode[index].RingUntilRestored); ;
					}
					if(PointIndexCode[index].ChangedDisplayOnFault)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000008, 1, PIFTypes.BOOL, PointIndexCode[index].DisplayOnFault); ;
					}
					if(PointIndexCode[index].ChangedBypassReturnable)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000004, 1, PIFTypes.BOOL, PointIndexCode[index].BypassReturnable); ;
					}
					if(PointIndexCode[index].ChangedResetable)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000002, 1, PIFTypes.BOOL, PointIndexCode[index].Resetable); ;
					}
					if(PointIndexCode[index].ChangedAlarmVerification)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000001, 1, PIFTypes.BOOL, PointIndexCode[index].AlarmVerification); ;
					}
					if(PointIndexCode[index].ChangedInvisible)
					{
						// Byte +2 is also fully used, with Invisible on 0x80 through
						// CrossZoneEnable on 0x01.
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000080, 1, PIFTypes.BOOL, PointIndexCode[index].Invisible); ;
					}
					if(PointIndexCode[index].ChangedBypassablePoint)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000040, 1, PIFTypes.BOOL, PointIndexCode[index].BypassablePoint); ;
					}
					if(PointIndexCode[index].ChangedBypassReportAtClose)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000020, 1, PIFTypes.BOOL, PointIndexCode[index].BypassReportAtClose); ;
					}
					if(PointIndexCode[index].ChangedBypassReportAtOccurrence)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000010, 1, PIFTypes.BOOL, PointIndexCode[index].BypassReportAtOccurrence); ;
					}
					if(PointIndexCode[index].ChangedEntryTone)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000008, 1, PIFTypes.BOOL, PointIndexCode[index].EntryTone); ;
					}
					if(PointIndexCode[index].ChangedWatchPoint)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000004, 1, PIFTypes.BOOL, PointIndexCode[index].WatchPoint); ;
					}
					if(PointIndexCode[index].ChangedBellPowerAkaSilentBell)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000002, 1, PIFTypes.BOOL, PointIndexCode[index].BellPowerAkaSilentBell); ;
					}
					if(PointIndexCode[index].ChangedCrossZoneEnable)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000001, 1, PIFTypes.BOOL, PointIndexCode[index].CrossZoneEnable); ;
					}
					if(PointIndexCode[index].ChangedOptionEntryDelay)
					{
						// Offset +3 is a full byte for the entry delay option.
						assembler.ToPIF(start + (index * multiple) + 3, 0x000000FF, 8, PIFTypes.BYTE, PointIndexCode[index].OptionEntryDelay); ;
					}
					if(PointIndexCode[index].ChangedArmedShortResponse)
					{
						// The six responses pair up as nibbles in bytes +4, +5 and +6. Byte +4
						// holds armed short (high) and armed open (low); +5 holds armed missing
						// (high) and disarmed short (low); +6 holds disarmed open (high) and
						// disarmed missing (low). Each has room for 0 to 15. For record 0,
						// ArmedMissingResponse sits in the high nibble of byte 3694.
						assembler.ToPIF(start + (index * multiple) + 4, 0x000000F0, 4, PIFTypes.BYTE, PointIndexCode[index].ArmedShortResponse); ;
					}
					if(PointIndexCode[index].ChangedArmedOpenResponse)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x0000000F, 4, PIFTypes.BYTE, PointIndexCode[index].ArmedOpenResponse); ;
					}
					if(PointIndexCode[index].ChangedArmedMissingResponse)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x000000F0, 4, PIFTypes.BYTE, PointIndexCode[index].ArmedMissingResponse); ;
					}
					if(PointIndexCode[index].ChangedDisarmedShortResponse)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x0000000F, 4, PIFTypes.BYTE, PointIndexCode[index].DisarmedShortResponse); ;
					}
					if(PointIndexCode[index].ChangedDisarmedOpenResponse)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x000000F0, 4, PIFTypes.BYTE, PointIndexCode[index].DisarmedOpenResponse); ;
					}
					if(PointIndexCode[index].ChangedDisarmedMissingResponse)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x0000000F, 4, PIFTypes.BYTE, PointIndexCode[index].DisarmedMissingResponse); ;
					}
					if(PointIndexCode[index].ChangedOutputResponseCode)
					{
						// Byte +7 mixes widths: a 2-bit output response code under 0xC0, flags on
						// 0x20 and 0x10, and a 2-bit buzz response under 0x03. Both 2-bit fields
						// are byte-cast first. Bits 0x08 and 0x04 have no writer, and this byte
						// closes the 8-byte record.
						assembler.ToPIF(start + (index * multiple) + 7, 0x000000C0, 2, PIFTypes.BYTE, (byte)PointIndexCode[index].OutputResponseCode); ;
					}
					if(PointIndexCode[index].ChangedRestorals)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000020, 1, PIFTypes.BOOL, PointIndexCode[index].Restorals); ;
					}
					if(PointIndexCode[index].ChangedAlarmAbortSIA)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000010, 1, PIFTypes.BOOL, PointIndexCode[index].AlarmAbortSIA); ;
					}
					if(PointIndexCode[index].ChangedBuzzOnFaultResponse)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000003, 2, PIFTypes.BYTE, (byte)PointIndexCode[index].BuzzOnFaultResponse); ;
					}
				}
				// Point records are 15 bytes starting at 3945. Since 7665 - 3945 = 3720 = 248 *
				// 15, 248 records fit before the routes. Point 100 starts at 3945 + 1500 = 5445.
				start = 3945;
				multiple = 15;
				for(index = 0; index < Point.Count(); index++)
				{
					if(Point[index].ChangedRelayCode)
					{
						// Byte +0 holds RelayCode in the high nibble and DebounceCode in the low
						// nibble; each is 4 bits wide with room for 0 to 15.
						assembler.ToPIF(start + (index * multiple), 0x000000F0, 4, PIFTypes.BYTE, Point[index].RelayCode); ;
					}
					if(Point[index].ChangedDebounceCode)
					{
						assembler.ToPIF(start + (index * multiple), 0x0000000F, 4, PIFTypes.BYTE, Point[index].DebounceCode); ;
					}
					if(Point[index].ChangedAreaNum)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x000000FF, 8, PIFTypes.BYTE, Point[index].AreaNum); ;
					}
					if(Point[index].ChangedPointIndexCode)
					{
						// Offset +2 holds a 5-bit value under 0x1F, so 0 to 31 fit, and the top
						// three bits 0xE0 of that byte have no writer. The byte before it, +1,
						// holds the point's area number as a full byte.
						assembler.ToPIF(start + (index * multiple) + 2, 0x0000001F, 5, PIFTypes.BYTE, Point[index].PointIndexCode); ;
					}
					if(Point[index].ChangedCompressedPointText)
					{
						// The point text is 96 bits, 12 bytes at +3 to +14, and ends on the last
						// byte of the 15-byte stride. For point 0 it spans 3948 to 3959.
						assembler.ToPIF(start + (index * multiple) + 3, 0x000000FF, 96, PIFTypes.STRING, Point[index].CompressedPointText); ;
					}
				}
				// Route records are 26 bytes starting at 7665. Since 7769 - 7665 = 104 = 4 * 26, 4
				// records fit before the schedules. Each record starts with two path device bytes
				// and a comm fail output byte, followed by flag bytes up to +23. Offsets +4, +24
				// and +25 have no writer.
				start = 7665;
				multiple = 26;
				for(index = 0; index < Route.Count(); index++)
				{
					if(Route[index].ChangedPrimaryPathDevice)
					{
						// Both path devices go through a byte cast and take a full byte each, at
						// +0 and +1. Route 2's primary path is at 7665 + 52 = 7717.
						assembler.ToPIF(start + (index * multiple), 0x000000FF, 8, PIFTypes.BYTE, (byte)Route[index].PrimaryPathDevice); ;
					}
					if(Route[index].ChangedBackupPathDevice)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x000000FF, 8, PIFTypes.BYTE, (byte)Route[index].BackupPathDevice); ;
					}
					if(Route[index].ChangedCommFailOutputOnlyRouteGroup1)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x000000FF, 8, PIFTypes.BYTE, Route[index].CommFailOutputOnlyRouteGroup1); ;
					}
					if(Route[index].ChangedBuzzOnCommFail)
					{
						// Byte +3 uses only its high nibble, for four flags on 0x80 down to 0x10.
						// Its low nibble and all of byte +4 receive no write here.
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000080, 1, PIFTypes.BOOL, Route[index].BuzzOnCommFail); ;
					}
					if(Route[index].ChangedShowComFailRouteNumOnKeypad)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000040, 1, PIFTypes.BOOL, Route[index].ShowComFailRouteNumOnKeypad); ;
					}
					if(Route[index].ChangedSendUserText)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000020, 1, PIFTypes.BOOL, Route[index].SendUserText); ;
					}
					if(Route[index].ChangedSendPointText)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000010, 1, PIFTypes.BOOL, Route[index].SendPointText); ;
					}
					if(Route[index].ChangedSkip)
					{
						// From +5 to +23, each byte is fully used by eight event flags, 152 flags
						// in 19 bytes, assigned from 0x80 down to 0x01 in call order. The flag at
						// position n in this run sits in byte +5 + n / 8 under mask 0x80 >> (n %
						// 8). For example, n = 9 gives byte +6 and mask 0x40, which is
						// StatusAlarm.
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000080, 1, PIFTypes.BOOL, Route[index].Skip); ;
					}
					if(Route[index].ChangedListenIn)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000040, 1, PIFTypes.BOOL, Route[index].ListenIn); ;
					}
					if(Route[index].ChangedRPSFail)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000020, 1, PIFTypes.BOOL, Route[index].RPSFail); ;
					}
					if(Route[index].ChangedAccessGranted)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000010, 1, PIFTypes.BOOL, Route[index].AccessGranted); ;
					}
					if(Route[index].ChangedDuress)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000008, 1, PIFTypes.BOOL, Route[index].Duress); ;
					}
					if(Route[index].ChangedUserAlarm7)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000004, 1, PIFTypes.BOOL, Route[index].UserAlarm7); ;
					}
					if(Route[index].ChangedUserAlarm9)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000002, 1, PIFTypes.BOOL, Route[index].UserAlarm9); ;
					}
					if(Route[index].ChangedBypassPoint)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000001, 1, PIFTypes.BOOL, Route[index].BypassPoint); ;
					}
					if(Route[index].ChangedForcedPoint)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000080, 1, PIFTypes.BOOL, Route[index].ForcedPoint); ;
					}
					if(Route[index].ChangedStatusAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000040, 1, PIFTypes.BOOL, Route[index].StatusAlarm); ;
					}
					if(Route[index].ChangedStatusTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000020, 1, PIFTypes.BOOL, Route[index].StatusTrouble); ;
					}
					if(Route[index].ChangedFireAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000010, 1, PIFTypes.BOOL, Route[index].FireAlarm); ;
					}
					if(Route[index].ChangedFireTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000008, 1, PIFTypes.BOOL, Route[index].FireTrouble); ;
					}
					if(Route[index].ChangedFireMissing)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000004, 1, PIFTypes.BOOL, Route[index].FireMissing); ;
					}
					if(Route[index].ChangedFireRestorationFromAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000002, 1, PIFTypes.BOOL, Route[index].FireRestorationFromAlarm); ;
					}
					if(Route[index].ChangedFireRestorationFromTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000001, 1, PIFTypes.BOOL, Route[index].FireRestorationFromTrouble); ;
					}
					if(Route[index].ChangedAlarm)
					{
						// Byte +7 holds the general alarm and trouble events. For route 0 this is
						// absolute byte 7672, with Alarm on its top bit.
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000080, 1, PIFTypes.BOOL, Route[index].Alarm); ;
					}
					if(Route[index].ChangedTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000040, 1, PIFTypes.BOOL, Route[index].Trouble); ;
					}
					if(Route[index].ChangedRestorationFromTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000020, 1, PIFTypes.BOOL, Route[index].RestorationFromTrouble); ;
					}
					if(Route[index].ChangedMissingAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000010, 1, PIFTypes.BOOL, Route[index].MissingAlarm); ;
					}
					if(Route[index].ChangedMissingTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000008, 1, PIFTypes.BOOL, Route[index].MissingTrouble); ;
					}
					if(Route[index].ChangedPointOpening)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000004, 1, PIFTypes.BOOL, Route[index].PointOpening); ;
					}
					if(Route[index].ChangedPointClosing)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000002, 1, PIFTypes.BOOL, Route[index].PointClosing); ;
					}
					if(Route[index].ChangedExtraPoint)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000001, 1, PIFTypes.BOOL, Route[index].ExtraPoint); ;
					}
					if(Route[index].ChangedPointBusFail)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000080, 1, PIFTypes.BOOL, Route[index].PointBusFail); ;
					}
					if(Route[index].ChangedAllPointsTested)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000040, 1, PIFTypes.BOOL, Route[index].AllPointsTested); ;
					}
					if(Route[index].ChangedRestorationFromAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000020, 1, PIFTypes.BOOL, Route[index].RestorationFromAlarm); ;
					}
					if(Route[index].ChangedFireCancel)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000010, 1, PIFTypes.BOOL, Route[index].FireCancel); ;
					}
					if(Route[index].ChangedUserCodeAdded)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000008, 1, PIFTypes.BOOL, Route[index].UserCodeAdded); ;
					}
					if(Route[index].ChangedServiceStart)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000004, 1, PIFTypes.BOOL, Route[index].ServiceStart); ;
					}
					if(Route[index].ChangedServiceEnd)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000002, 1, PIFTypes.BOOL, Route[index].ServiceEnd); ;
					}
					if(Route[index].ChangedSensorReset)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000001, 1, PIFTypes.BOOL, Route[index].SensorReset); ;
					}
					if(Route[index].ChangedOutputSet)
					{
						// Byte +9 carries output and test events. For route 1 it is 7665 + 26 + 9
						// = 7700, with WalkTestEnd on bit 0x01.
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000080, 1, PIFTypes.BOOL, Route[index].OutputSet); ;
					}
					if(Route[index].ChangedOutputReset)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000040, 1, PIFTypes.BOOL, Route[index].OutputReset); ;
					}
					if(Route[index].ChangedForceArm)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000020, 1, PIFTypes.BOOL, Route[index].ForceArm); ;
					}
					if(Route[index].ChangedCreateStatusReport)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000010, 1, PIFTypes.BOOL, Route[index].CreateStatusReport); ;
					}
					if(Route[index].ChangedFireWalkStart)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000008, 1, PIFTypes.BOOL, Route[index].FireWalkStart); ;
					}
					if(Route[index].ChangedFireWalkEnd)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000004, 1, PIFTypes.BOOL, Route[index].FireWalkEnd); ;
					}
					if(Route[index].ChangedWalkTestStart)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000002, 1, PIFTypes.BOOL, Route[index].WalkTestStart); ;
					}
					if(Route[index].ChangedWalkTestEnd)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000001, 1, PIFTypes.BOOL, Route[index].WalkTestEnd); ;
					}
					if(Route[index].ChangedFailOpen)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000080, 1, PIFTypes.BOOL, Route[index].FailOpen); ;
					}
					if(Route[index].ChangedFailClose)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000040, 1, PIFTypes.BOOL, Route[index].FailClose); ;
					}
					if(Route[index].ChangedAreaWatch)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000020, 1, PIFTypes.BOOL, Route[index].AreaWatch); ;
					}
					if(Route[index].ChangedWalkTestPoint)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000010, 1, PIFTypes.BOOL, Route[index].WalkTestPoint); ;
					}
					if(Route[index].ChangedExtendCloseTime)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000008, 1, PIFTypes.BOOL, Route[index].ExtendCloseTime); ;
					}
					if(Route[index].ChangedNonFireCancel)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000004, 1, PIFTypes.BOOL, Route[index].NonFireCancel); ;
					}
					if(Route[index].ChangedStatusOpen)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000002, 1, PIFTypes.BOOL, Route[index].StatusOpen); ;
					}
					if(Route[index].ChangedOpening)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000001, 1, PIFTypes.BOOL, Route[index].Opening); ;
					}
					if(Route[index].ChangedForcedClose)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000080, 1, PIFTypes.BOOL, Route[index].ForcedClose); ;
					}
					if(Route[index].ChangedStatusClose)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000040, 1, PIFTypes.BOOL, Route[index].StatusClose); ;
					}
					if(Route[index].ChangedClosing)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000020, 1, PIFTypes.BOOL, Route[index].Closing); ;
					}
					if(Route[index].ChangedTestReport)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000010, 1, PIFTypes.BOOL, Route[index].TestReport); ;
					}
					if(Route[index].ChangedLogThreshold)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000008, 1, PIFTypes.BOOL, Route[index].LogThreshold); ;
					}
					if(Route[index].ChangedLogOverflow)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000004, 1, PIFTypes.BOOL, Route[index].LogOverflow); ;
					}
					if(Route[index].ChangedParameterChange)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000002, 1, PIFTypes.BOOL, Route[index].ParameterChange); ;
					}
					if(Route[index].ChangedUserCodeTamper)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x00000001, 1, PIFTypes.BOOL, Route[index].UserCodeTamper); ;
					}
					if(Route[index].ChangedUserCodeChange)
					{
						// Byte +12 collects the user, schedule and clock change events: eight in
						// all, from UserCodeChange on 0x80 to InvalidAccess on 0x01.
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000080, 1, PIFTypes.BOOL, Route[index].UserCodeChange); ;
					}
					if(Route[index].ChangedSkedExecute)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000040, 1, PIFTypes.BOOL, Route[index].SkedExecute); ;
					}
					if(Route[index].ChangedSkedChange)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000020, 1, PIFTypes.BOOL, Route[index].SkedChange); ;
					}
					if(Route[index].ChangedDateChange)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000010, 1, PIFTypes.BOOL, Route[index].DateChange); ;
					}
					if(Route[index].ChangedTimeChange)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000008, 1, PIFTypes.BOOL, Route[index].TimeChange); ;
					}
					if(Route[index].ChangedUserLevelSet)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000004, 1, PIFTypes.BOOL, Route[index].UserLevelSet); ;
					}
					if(Route[index].ChangedValidAccess)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000002, 1, PIFTypes.BOOL, Route[index].ValidAccess); ;
					}
					if(Route[index].ChangedInvalidAccess)
					{
						assembler.ToPIF(start + (index * multiple) + 12, 0x00000001, 1, PIFTypes.BOOL, Route[index].InvalidAccess); ;
					}
					if(Route[index].ChangedValidRemote)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000080, 1, PIFTypes.BOOL, Route[index].ValidRemote); ;
					}
					if(Route[index].ChangedInvalidRemote)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000040, 1, PIFTypes.BOOL, Route[index].InvalidRemote); ;
					}
					if(Route[index].ChangedCommFail)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000020, 1, PIFTypes.BOOL, Route[index].CommFail); ;
					}
					if(Route[index].ChangedCommRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000010, 1, PIFTypes.BOOL, Route[index].CommRestoration); ;
					}
					if(Route[index].ChangedPhoneFail)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000008, 1, PIFTypes.BOOL, Route[index].PhoneFail); ;
					}
					if(Route[index].ChangedPhoneRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000004, 1, PIFTypes.BOOL, Route[index].PhoneRestoration); ;
					}
					if(Route[index].ChangedSDIDeviceFail)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000002, 1, PIFTypes.BOOL, Route[index].SDIDeviceFail); ;
					}
					if(Route[index].ChangedSDIDeviceRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 13, 0x00000001, 1, PIFTypes.BOOL, Route[index].SDIDeviceRestoration); ;
					}
					if(Route[index].ChangedACFail)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000080, 1, PIFTypes.BOOL, Route[index].ACFail); ;
					}
					if(Route[index].ChangedACRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000040, 1, PIFTypes.BOOL, Route[index].ACRestoration); ;
					}
					if(Route[index].ChangedBatteryMissing)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000020, 1, PIFTypes.BOOL, Route[index].BatteryMissing); ;
					}
					if(Route[index].ChangedBatteryLow)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000010, 1, PIFTypes.BOOL, Route[index].BatteryLow); ;
					}
					if(Route[index].ChangedBatteryRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000008, 1, PIFTypes.BOOL, Route[index].BatteryRestoration); ;
					}
					if(Route[index].ChangedWatchDogReset)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000004, 1, PIFTypes.BOOL, Route[index].WatchDogReset); ;
					}
					if(Route[index].ChangedSupervisoryNonFire)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000002, 1, PIFTypes.BOOL, Route[index].SupervisoryNonFire); ;
					}
					if(Route[index].ChangedRemoteReset)
					{
						assembler.ToPIF(start + (index * multiple) + 14, 0x00000001, 1, PIFTypes.BOOL, Route[index].RemoteReset); ;
					}
					if(Route[index].ChangedChecksumFail)
					{
						// Byte +15 starts with the checksum, memory and reboot events in its top
						// three bits, then parameter checksum on 0x10, and ends with four
						// perimeter events in its low four bits.
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000080, 1, PIFTypes.BOOL, Route[index].ChecksumFail); ;
					}
					if(Route[index].ChangedMemoryFail)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000040, 1, PIFTypes.BOOL, Route[index].MemoryFail); ;
					}
					if(Route[index].ChangedReBoot)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000020, 1, PIFTypes.BOOL, Route[index].ReBoot); ;
					}
					if(Route[index].ChangedParameterChecksumFail)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000010, 1, PIFTypes.BOOL, Route[index].ParameterChecksumFail); ;
					}
					if(Route[index].ChangedForcePerimeterInstant)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000008, 1, PIFTypes.BOOL, Route[index].ForcePerimeterInstant); ;
					}
					if(Route[index].ChangedForcePerimeterDelay)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000004, 1, PIFTypes.BOOL, Route[index].ForcePerimeterDelay); ;
					}
					if(Route[index].ChangedStatusPerimeterInstantArmed)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000002, 1, PIFTypes.BOOL, Route[index].StatusPerimeterInstantArmed); ;
					}
					if(Route[index].ChangedStatusPerimeterDelayArmed)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x00000001, 1, PIFTypes.BOOL, Route[index].StatusPerimeterDelayArmed); ;
					}
					if(Route[index].ChangedPerimeterInstant)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000080, 1, PIFTypes.BOOL, Route[index].PerimeterInstant); ;
					}
					if(Route[index].ChangedPerimeterDelay)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000040, 1, PIFTypes.BOOL, Route[index].PerimeterDelay); ;
					}
					if(Route[index].ChangedDeleteUser)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000020, 1, PIFTypes.BOOL, Route[index].DeleteUser); ;
					}
					if(Route[index].ChangedPointBusRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000010, 1, PIFTypes.BOOL, Route[index].PointBusRestore); ;
					}
					// Reserved, and later Reserved1 to Reserved7, occupy real bit positions in
					// bytes +16 to +18. They are written like any other flag when marked changed,
					// so those bit positions are taken.
					if(Route[index].ChangedReserved)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000008, 1, PIFTypes.BOOL, Route[index].Reserved); ;
					}
					if(Route[index].ChangedRFBatteryLow)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000004, 1, PIFTypes.BOOL, Route[index].RFBatteryLow); ;
					}
					if(Route[index].ChangedRFBatteryRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000002, 1, PIFTypes.BOOL, Route[index].RFBatteryRestore); ;
					}
					if(Route[index].ChangedRFTamperRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 16, 0x00000001, 1, PIFTypes.BOOL, Route[index].RFTamperRestore); ;
					}
					if(Route[index].ChangedRFRcvrTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000080, 1, PIFTypes.BOOL, Route[index].RFRcvrTrouble); ;
					}
					if(Route[index].ChangedReserved1)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000040, 1, PIFTypes.BOOL, Route[index].Reserved1); ;
					}
					if(Route[index].ChangedReserved2)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000020, 1, PIFTypes.BOOL, Route[index].Reserved2); ;
					}
					if(Route[index].ChangedReserved3)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000010, 1, PIFTypes.BOOL, Route[index].Reserved3); ;
					}
					if(Route[index].ChangedReserved4)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000008, 1, PIFTypes.BOOL, Route[index].Reserved4); ;
					}
					if(Route[index].ChangedRFExtraPoint)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000004, 1, PIFTypes.BOOL, Route[index].RFExtraPoint); ;
					}
					if(Route[index].ChangedRFRcvrRestoreFromTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000002, 1, PIFTypes.BOOL, Route[index].RFRcvrRestoreFromTrouble); ;
					}
					if(Route[index].ChangedRFInterference)
					{
						assembler.ToPIF(start + (index * multiple) + 17, 0x00000001, 1, PIFTypes.BOOL, Route[index].RFInterference); ;
					}
					if(Route[index].ChangedReserved5)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000080, 1, PIFTypes.BOOL, Route[index].Reserved5); ;
					}
					if(Route[index].ChangedReserved6)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000040, 1, PIFTypes.BOOL, Route[index].Reserved6); ;
					}
					if(Route[index].ChangedRFTamperAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000020, 1, PIFTypes.BOOL, Route[index].RFTamperAlarm); ;
					}
					if(Route[index].ChangedRFTamperTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000010, 1, PIFTypes.BOOL, Route[index].RFTamperTrouble); ;
					}
					if(Route[index].ChangedReserved7)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000008, 1, PIFTypes.BOOL, Route[index].Reserved7); ;
					}
					if(Route[index].ChangedEquipmentRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000004, 1, PIFTypes.BOOL, Route[index].EquipmentRestoration); ;
					}
					if(Route[index].ChangedAssignCard)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000002, 1, PIFTypes.BOOL, Route[index].AssignCard); ;
					}
					if(Route[index].ChangedDeleteCard)
					{
						assembler.ToPIF(start + (index * multiple) + 18, 0x00000001, 1, PIFTypes.BOOL, Route[index].DeleteCard); ;
					}
					if(Route[index].ChangedCycleDoor)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000080, 1, PIFTypes.BOOL, Route[index].CycleDoor); ;
					}
					if(Route[index].ChangedDoorUnlocked)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000040, 1, PIFTypes.BOOL, Route[index].DoorUnlocked); ;
					}
					if(Route[index].ChangedDoorSecured)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000020, 1, PIFTypes.BOOL, Route[index].DoorSecured); ;
					}
					if(Route[index].ChangedNoEntryAccessDenied)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000010, 1, PIFTypes.BOOL, Route[index].NoEntryAccessDenied); ;
					}
					if(Route[index].ChangedDoorLeftOpen)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000008, 1, PIFTypes.BOOL, Route[index].DoorLeftOpen); ;
					}
					if(Route[index].ChangedDoorRequest)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000004, 1, PIFTypes.BOOL, Route[index].DoorRequest); ;
					}
					if(Route[index].ChangedNetworkFail)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000002, 1, PIFTypes.BOOL, Route[index].NetworkFail); ;
					}
					if(Route[index].ChangedNetworkRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 19, 0x00000001, 1, PIFTypes.BOOL, Route[index].NetworkRestore); ;
					}
					if(Route[index].ChangedNetworkCondition)
					{
						// Byte +20 holds network, equipment and fire supervisory events, with the
						// item named Undefined on the lowest bit, 0x01.
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000080, 1, PIFTypes.BOOL, Route[index].NetworkCondition); ;
					}
					if(Route[index].ChangedEquipmentFail)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000040, 1, PIFTypes.BOOL, Route[index].EquipmentFail); ;
					}
					if(Route[index].ChangedStatusSupervisory)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000020, 1, PIFTypes.BOOL, Route[index].StatusSupervisory); ;
					}
					if(Route[index].ChangedFireSupervisoryRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000010, 1, PIFTypes.BOOL, Route[index].FireSupervisoryRestore); ;
					}
					if(Route[index].ChangedFireSupervisory)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000008, 1, PIFTypes.BOOL, Route[index].FireSupervisory); ;
					}
					if(Route[index].ChangedFireSupervisoryTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000004, 1, PIFTypes.BOOL, Route[index].FireSupervisoryTrouble); ;
					}
					if(Route[index].ChangedFireSupervisoryTroubleRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000002, 1, PIFTypes.BOOL, Route[index].FireSupervisoryTroubleRestore); ;
					}
					if(Route[index].ChangedUndefined)
					{
						assembler.ToPIF(start + (index * multiple) + 20, 0x00000001, 1, PIFTypes.BOOL, Route[index].Undefined); ;
					}
					if(Route[index].ChangedStatusFireSupervisory)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000080, 1, PIFTypes.BOOL, Route[index].StatusFireSupervisory); ;
					}
					if(Route[index].ChangedExtraAccount)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000040, 1, PIFTypes.BOOL, Route[index].ExtraAccount); ;
					}
					if(Route[index].ChangedLowSignalStrength)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000020, 1, PIFTypes.BOOL, Route[index].LowSignalStrength); ;
					}
					if(Route[index].ChangedRFRcvrTamper)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000010, 1, PIFTypes.BOOL, Route[index].RFRcvrTamper); ;
					}
					if(Route[index].ChangedRFRcvrRestoreFromTamper)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000008, 1, PIFTypes.BOOL, Route[index].RFRcvrRestoreFromTamper); ;
					}
					if(Route[index].ChangedStatusFireAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000004, 1, PIFTypes.BOOL, Route[index].StatusFireAlarm); ;
					}
					if(Route[index].ChangedStatusFireTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000002, 1, PIFTypes.BOOL, Route[index].StatusFireTrouble); ;
					}
					if(Route[index].ChangedRFInterferenceRestoration)
					{
						assembler.ToPIF(start + (index * multiple) + 21, 0x00000001, 1, PIFTypes.BOOL, Route[index].RFInterferenceRestoration); ;
					}
					if(Route[index].ChangedStatusRFBatteryLow)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000080, 1, PIFTypes.BOOL, Route[index].StatusRFBatteryLow); ;
					}
					if(Route[index].ChangedStatusRFTamperAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000040, 1, PIFTypes.BOOL, Route[index].StatusRFTamperAlarm); ;
					}
					if(Route[index].ChangedStatusRFTamperTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000020, 1, PIFTypes.BOOL, Route[index].StatusRFTamperTrouble); ;
					}
					if(Route[index].ChangedSensorTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000010, 1, PIFTypes.BOOL, Route[index].SensorTrouble); ;
					}
					if(Route[index].ChangedSensorTroubleRestore)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000008, 1, PIFTypes.BOOL, Route[index].SensorTroubleRestore); ;
					}
					if(Route[index].ChangedStatusFireMissing)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000004, 1, PIFTypes.BOOL, Route[index].StatusFireMissing); ;
					}
					if(Route[index].ChangedStatusMissingAlarm)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000002, 1, PIFTypes.BOOL, Route[index].StatusMissingAlarm); ;
					}
					if(Route[index].ChangedStatusMissingTrouble)
					{
						assembler.ToPIF(start + (index * multiple) + 22, 0x00000001, 1, PIFTypes.BOOL, Route[index].StatusMissingTrouble); ;
					}
					if(Route[index].ChangedStatusDoorForced)
					{
						// Byte +23 is the last flag byte of the record, holding door, missing
						// supervisory and execution failure events. For the fourth route, index 3,
						// it is 7665 + 78 + 23 = 7766.
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000080, 1, PIFTypes.BOOL, Route[index].StatusDoorForced); ;
					}
					if(Route[index].ChangedDoorLocked)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000040, 1, PIFTypes.BOOL, Route[index].DoorLocked); ;
					}
					if(Route[index].ChangedMissingFireSupervisory)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000020, 1, PIFTypes.BOOL, Route[index].MissingFireSupervisory); ;
					}
					if(Route[index].ChangedMissingSupervisoryNonFire)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000010, 1, PIFTypes.BOOL, Route[index].MissingSupervisoryNonFire); ;
					}
					if(Route[index].ChangedStatusMissingFireSupervisory)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000008, 1, PIFTypes.BOOL, Route[index].StatusMissingFireSupervisory); ;
					}
					if(Route[index].ChangedStatusMissingSupervisoryNonFire)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000004, 1, PIFTypes.BOOL, Route[index].StatusMissingSupervisoryNonFire); ;
					}
					if(Route[index].ChangedStatusDoorLeftOpen)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000002, 1, PIFTypes.BOOL, Route[index].StatusDoorLeftOpen); ;
					}
					if(Route[index].ChangedFailToExecute)
					{
						assembler.ToPIF(start + (index * multiple) + 23, 0x00000001, 1, PIFTypes.BOOL, Route[index].FailToExecute); ;
					}
				}
				// Schedule records are 11 bytes starting at 7769. Since 8473 - 7769 = 704 = 64 *
				// 11, 64 records fit before the shortcuts. Schedule 63 spans 7769 + 693 = 8462
				// through 8472.
				start = 7769;
				multiple = 11;
				for(index = 0; index < Skeds.Count(); index++)
				{
					if(Skeds[index].ChangedXOH)
					{
						// Byte +0 is fully used: XOH on 0x80 and the seven weekdays from Sunday on
						// 0x40 to Saturday on 0x01, one bit per day.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, Skeds[index].XOH); ;
					}
					if(Skeds[index].ChangedSunday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000040, 1, PIFTypes.BOOL, Skeds[index].Sunday); ;
					}
					if(Skeds[index].ChangedMonday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000020, 1, PIFTypes.BOOL, Skeds[index].Monday); ;
					}
					if(Skeds[index].ChangedTuesday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000010, 1, PIFTypes.BOOL, Skeds[index].Tuesday); ;
					}
					if(Skeds[index].ChangedWednesday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000008, 1, PIFTypes.BOOL, Skeds[index].Wednesday); ;
					}
					if(Skeds[index].ChangedThursday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000004, 1, PIFTypes.BOOL, Skeds[index].Thursday); ;
					}
					if(Skeds[index].ChangedFriday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000002, 1, PIFTypes.BOOL, Skeds[index].Friday); ;
					}
					if(Skeds[index].ChangedSaturday)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000001, 1, PIFTypes.BOOL, Skeds[index].Saturday); ;
					}
					if(Skeds[index].ChangedHolidayIndex0)
					{
						// Byte +1 holds four holiday index flags in its high nibble, 0x80 to 0x10,
						// and the 4-bit DateMonth in its low nibble 0x0F, which has room for 0 to
						// 15.
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000080, 1, PIFTypes.BOOL, Skeds[index].HolidayIndex0); ;
					}
					if(Skeds[index].ChangedHolidayIndex1)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000040, 1, PIFTypes.BOOL, Skeds[index].HolidayIndex1); ;
					}
					if(Skeds[index].ChangedHolidayIndex2)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000020, 1, PIFTypes.BOOL, Skeds[index].HolidayIndex2); ;
					}
					if(Skeds[index].ChangedHolidayIndex3)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000010, 1, PIFTypes.BOOL, Skeds[index].HolidayIndex3); ;
					}
					if(Skeds[index].ChangedDateMonth)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x0000000F, 4, PIFTypes.BYTE, Skeds[index].DateMonth); ;
					}
					if(Skeds[index].ChangedDateDay)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x0000001F, 8, PIFTypes.BYTE, Skeds[index].DateDay); ;
					}
					if(Skeds[index].ChangedTimeEditAkaAllowSkedEdit)
					{
						// Byte +3 packs three fields: the edit flag on 0x80, a 3-bit reserved
						// value under 0x70, and the upper time nibble under 0x0F. The time is
						// split across this nibble and the full byte at +4, giving 12 bits in
						// total. For example, parts 0x3 and 0xE8 combine to 0x3E8, which is 1000.
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000080, 1, PIFTypes.BOOL, Skeds[index].TimeEditAkaAllowSkedEdit); ;
					}
					if(Skeds[index].ChangedReserved)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000070, 3, PIFTypes.BYTE, Skeds[index].Reserved); ;
					}
					if(Skeds[index].ChangedTimeUpperNibbleOf12BitMinuteOfDay)
					{
						// The two time parts are separate properties with separate Changed flags,
						// so whoever sets them must split a value into its upper nibble and lower
						// byte. This method writes whichever part is marked changed.
						assembler.ToPIF(start + (index * multiple) + 3, 0x0000000F, 4, PIFTypes.BYTE, Skeds[index].TimeUpperNibbleOf12BitMinuteOfDay); ;
					}
					if(Skeds[index].ChangedTimeLowerByteOf12BitMinuteOfDay)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].TimeLowerByteOf12BitMinuteOfDay); ;
					}
					if(Skeds[index].ChangedFunctionCode)
					{
						// Bytes +5 to +10 hold the function code and five parameters, one full
						// byte each. For schedule 1 the function code is at 7769 + 11 + 5 = 7785.
						assembler.ToPIF(start + (index * multiple) + 5, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].FunctionCode); ;
					}
					if(Skeds[index].ChangedParameter1)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].Parameter1); ;
					}
					if(Skeds[index].ChangedParameter2)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].Parameter2); ;
					}
					if(Skeds[index].ChangedParameter3)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].Parameter3); ;
					}
					if(Skeds[index].ChangedParameter4)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].Parameter4); ;
					}
					if(Skeds[index].ChangedParameter5)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x000000FF, 8, PIFTypes.BYTE, Skeds[index].Parameter5); ;
					}
				}
				// Shortcut records are 3 bytes starting at 8473. Since 8569 - 8473 = 96 = 32 * 3,
				// 32 records fit before the level table.
				start = 8473;
				multiple = 3;
				for(index = 0; index < Shortcuts.Count(); index++)
				{
					if(Shortcuts[index].ChangedCustomCommand)
					{
						// Byte +0 holds the CustomCommand flag on 0x80 and a 6-bit index under
						// 0x3F after a byte cast, so the index has room for 0 to 63. Bit 0x40 has
						// no writer.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, Shortcuts[index].CustomCommand); ;
					}
					if(Shortcuts[index].ChangedCustomCommandIndex)
					{
						assembler.ToPIF(start + (index * multiple), 0x0000003F, 6, PIFTypes.BYTE, (byte)Shortcuts[index].CustomCommandIndex); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum1)
					{
						// The sixteen keypad flags span +1 and +2. Keypads 1 to 8 go to offset +1
						// with masks 0x8000 down to 0x0100, and keypads 9 to 16 go to +2 with
						// masks 0x80 down to 0x01. The printer event flags at +3 use the same
						// wide-mask form, and PIFAssembler decides how such masks are placed, so a
						// change to one pattern should be checked against the other.
						assembler.ToPIF(start + (index * multiple) + 1, 0x00008000, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum1); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum2)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00004000, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum2); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum3)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00002000, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum3); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum4)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00001000, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum4); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum5)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000800, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum5); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum6)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000400, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum6); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum7)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000200, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum7); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum8)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000100, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum8); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum9)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000080, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum9); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum10)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000040, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum10); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum11)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000020, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum11); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum12)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000010, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum12); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum13)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000008, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum13); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum14)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000004, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum14); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum15)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000002, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum15); ;
					}
					if(Shortcuts[index].ChangedAvailableOnSDI2KeypadNum16)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000001, 1, PIFTypes.BOOL, Shortcuts[index].AvailableOnSDI2KeypadNum16); ;
					}
				}
				// Level records are 4 bytes starting at 8569. Since 8889 - 8569 = 320 = 80 * 4, 80
				// records fit before the user table.
				start = 8569;
				multiple = 4;
				for(index = 0; index < Levels.Count(); index++)
				{
					if(Levels[index].ChangedCommandFunctionEnable)
					{
						// Byte +0 uses only bit 0x80, for CommandFunctionEnable, and byte +1 uses
						// only 0x80, for PasscodeRequired. Authority level n sits in byte +2 + n /
						// 8 under mask 0x80 >> (n % 8), so levels 1 to 7 use 0x40 to 0x01 of +2
						// and levels 8 to 15 fill +3. For example, level 10 is +3 under 0x20, and
						// bit 0x80 of +2 has no writer.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, Levels[index].CommandFunctionEnable); ;
					}
					if(Levels[index].ChangedPasscodeRequired)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000080, 1, PIFTypes.BOOL, Levels[index].PasscodeRequired); ;
					}
					if(Levels[index].ChangedAuthorityLevel1)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000040, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel1); ;
					}
					if(Levels[index].ChangedAuthorityLevel2)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000020, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel2); ;
					}
					if(Levels[index].ChangedAuthorityLevel3)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000010, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel3); ;
					}
					if(Levels[index].ChangedAuthorityLevel4)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000008, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel4); ;
					}
					if(Levels[index].ChangedAuthorityLevel5)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000004, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel5); ;
					}
					if(Levels[index].ChangedAuthorityLevel6)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000002, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel6); ;
					}
					if(Levels[index].ChangedAuthorityLevel7)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000001, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel7); ;
					}
					if(Levels[index].ChangedAuthorityLevel8)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000080, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel8); ;
					}
					if(Levels[index].ChangedAuthorityLevel9)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000040, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel9); ;
					}
					if(Levels[index].ChangedAuthorityLevel10)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000020, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel10); ;
					}
					if(Levels[index].ChangedAuthorityLevel11)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000010, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel11); ;
					}
					if(Levels[index].ChangedAuthorityLevel12)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000008, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel12); ;
					}
					if(Levels[index].ChangedAuthorityLevel13)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000004, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel13); ;
					}
					if(Levels[index].ChangedAuthorityLevel14)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000002, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel14); ;
					}
					if(Levels[index].ChangedAuthorityLevel15Installer)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000001, 1, PIFTypes.BOOL, Levels[index].AuthorityLevel15Installer); ;
					}
				}
				// User records are 20 bytes starting at 8889. Since 13889 - 8889 = 5000 = 250 *
				// 20, 250 records fit before the door table. User 249 starts at 8889 + 4980 =
				// 13869.
				start = 8889;
				multiple = 20;
				for(index = 0; index < UserClass.Count(); index++)
				{
					if(UserClass[index].ChangedPasscode)
					{
						// The passcode is written as BINARYFROMBCD over 24 bits, the three bytes
						// +0 to +2, with nibble mask 0x0F like the BCDARRAY fields.
						assembler.ToPIF(start + (index * multiple), 0x0000000F, 24, PIFTypes.BINARYFROMBCD, UserClass[index].Passcode); ;
					}
					if(UserClass[index].ChangedUserGroup)
					{
						// UserGroup takes only the low nibble of +3, so it has room for 0 to 15;
						// the high nibble has no writer.
						assembler.ToPIF(start + (index * multiple) + 3, 0x0000000F, 4, PIFTypes.BYTE, UserClass[index].UserGroup); ;
					}
					if(UserClass[index].ChangedAreaLevels)
					{
						// AreaLevels is read through a cast to the concrete _UserClassItem. Any
						// other element type throws InvalidCastException, which ends the whole
						// method through the catch. The field is a 128-bit BCDARRAY, 16 bytes at
						// +4 to +19, filling the rest of the record.
						assembler.ToPIF(start + (index * multiple) + 4, 0x0000000F, 128, PIFTypes.BCDARRAY, ((_UserClassItem)UserClass[index]).AreaLevels); ;
					}
				}
				// Door records are 13 bytes starting at 13889. Since 13993 - 13889 = 104 = 8 * 13,
				// 8 records fit before the printers. Bytes +0 to +11 are written below, and +12
				// has no writer.
				start = 13889;
				multiple = 13;
				for(index = 0; index < Door.Count(); index++)
				{
					if(Door[index].ChangedSupervised)
					{
						// Byte +0 is fully used by eight door option flags, Supervised on 0x80
						// through FireUnlock on 0x01. This includes one named Reserved on 0x10,
						// which is written like the rest.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, Door[index].Supervised); ;
					}
					if(Door[index].ChangedRTEStrikeShuntEnable)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000040, 1, PIFTypes.BOOL, Door[index].RTEStrikeShuntEnable); ;
					}
					if(Door[index].ChangedHoldDoorOpenAtDisarm)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000020, 1, PIFTypes.BOOL, Door[index].HoldDoorOpenAtDisarm); ;
					}
					if(Door[index].ChangedReserved)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000010, 1, PIFTypes.BOOL, Door[index].Reserved); ;
					}
					if(Door[index].ChangedDeactivateStrikeOnOpen)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000008, 1, PIFTypes.BOOL, Door[index].DeactivateStrikeOnOpen); ;
					}
					if(Door[index].ChangedDisarmOnOpen)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000004, 1, PIFTypes.BOOL, Door[index].DisarmOnOpen); ;
					}
					if(Door[index].ChangedRTXStrikeShuntEnable)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000002, 1, PIFTypes.BOOL, Door[index].RTXStrikeShuntEnable); ;
					}
					if(Door[index].ChangedFireUnlock)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000001, 1, PIFTypes.BOOL, Door[index].FireUnlock); ;
					}
					if(Door[index].ChangedAccessGrantedEvents)
					{
						// Byte +1 is likewise fully used, from AccessGrantedEvents on 0x80 to
						// REXShuntOnly on 0x01.
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000080, 1, PIFTypes.BOOL, Door[index].AccessGrantedEvents); ;
					}
					if(Door[index].ChangedAccessDenyEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000040, 1, PIFTypes.BOOL, Door[index].AccessDenyEvents); ;
					}
					if(Door[index].ChangedDoorLeftOpenEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000020, 1, PIFTypes.BOOL, Door[index].DoorLeftOpenEvents); ;
					}
					if(Door[index].ChangedReserved1)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000010, 1, PIFTypes.BOOL, Door[index].Reserved1); ;
					}
					if(Door[index].ChangedRTEShuntOnly)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000008, 1, PIFTypes.BOOL, Door[index].RTEShuntOnly); ;
					}
					if(Door[index].ChangedRTEEvent)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000004, 1, PIFTypes.BOOL, Door[index].RTEEvent); ;
					}
					if(Door[index].ChangedREXEvent)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000002, 1, PIFTypes.BOOL, Door[index].REXEvent); ;
					}
					if(Door[index].ChangedREXShuntOnly)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000001, 1, PIFTypes.BOOL, Door[index].REXShuntOnly); ;
					}
					if(Door[index].ChangedCardFormat)
					{
						// Bytes +2 and +3 each hold two 4-bit fields, high nibble first. Byte +2
						// holds the byte-cast card format and the close debounce count; +3 holds
						// the two reader area values. Each has room for 0 to 15.
						assembler.ToPIF(start + (index * multiple) + 2, 0x000000F0, 4, PIFTypes.BYTE, (byte)Door[index].CardFormat); ;
					}
					if(Door[index].ChangedCloseDebounceCount)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x0000000F, 4, PIFTypes.BYTE, Door[index].CloseDebounceCount); ;
					}
					if(Door[index].ChangedReader1AreaEntry)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x000000F0, 4, PIFTypes.BYTE, Door[index].Reader1AreaEntry); ;
					}
					if(Door[index].ChangedReader2EnterArea)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x0000000F, 4, PIFTypes.BYTE, Door[index].Reader2EnterArea); ;
					}
					if(Door[index].ChangedDoorStrikePeriod)
					{
						// Offsets +4 to +9 are six one-byte values: four door periods followed by
						// the contact and interlock point numbers. For door 2 the strike period is
						// at 13889 + 26 + 4 = 13919.
						assembler.ToPIF(start + (index * multiple) + 4, 0x000000FF, 8, PIFTypes.BYTE, Door[index].DoorStrikePeriod); ;
					}
					if(Door[index].ChangedDoorBuzzPeriod)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x000000FF, 8, PIFTypes.BYTE, Door[index].DoorBuzzPeriod); ;
					}
					if(Door[index].ChangedDoorEntryPeriod)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x000000FF, 8, PIFTypes.BYTE, Door[index].DoorEntryPeriod); ;
					}
					if(Door[index].ChangedDoorWarnEntryPeriod)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x000000FF, 8, PIFTypes.BYTE, Door[index].DoorWarnEntryPeriod); ;
					}
					if(Door[index].ChangedDoorContactPointNum)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x000000FF, 8, PIFTypes.BYTE, Door[index].DoorContactPointNum); ;
					}
					if(Door[index].ChangedInterlockPointNum)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x000000FF, 8, PIFTypes.BYTE, Door[index].InterlockPointNum); ;
					}
					if(Door[index].ChangedCustomFunction)
					{
						// Offset +10 pairs the CustomFunction flag on 0x80 with a 7-bit index
						// under 0x7F, so the index has room for 0 to 127.
						assembler.ToPIF(start + (index * multiple) + 10, 0x00000080, 1, PIFTypes.BOOL, Door[index].CustomFunction); ;
					}
					if(Door[index].ChangedCustomFunctionIndex)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x0000007F, 7, PIFTypes.BYTE, Door[index].CustomFunctionIndex); ;
					}
					if(Door[index].ChangedWhichKeypadScopeToFollow)
					{
						// Offset +11 holds the keypad scope selector in the high nibble and the
						// open debounce count in the low nibble.
						assembler.ToPIF(start + (index * multiple) + 11, 0x000000F0, 4, PIFTypes.BYTE, Door[index].WhichKeypadScopeToFollow); ;
					}
					if(Door[index].ChangedOpenDebounceCount)
					{
						assembler.ToPIF(start + (index * multiple) + 11, 0x0000000F, 4, PIFTypes.BYTE, Door[index].OpenDebounceCount); ;
					}
				}
				// Printer records are 9 bytes starting at 13993. Since 14020 - 13993 = 27 = 3 * 9,
				// 3 records fit before the auxiliary block.
				start = 13993;
				multiple = 9;
				for(index = 0; index < Printers.Count(); index++)
				{
					if(Printers[index].ChangedPrinterSupervised)
					{
						// PrinterSupervised takes bit 0x80 of byte +0, the first of eight one-bit
						// fields that all target that byte.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, Printers[index].PrinterSupervised); ;
					}
					if(Printers[index].ChangedReserved)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved); ;
					}
					if(Printers[index].ChangedReserved1)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved1); ;
					}
					if(Printers[index].ChangedReserved2)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved2); ;
					}
					if(Printers[index].ChangedReserved3)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved3); ;
					}
					if(Printers[index].ChangedReserved4)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved4); ;
					}
					if(Printers[index].ChangedReserved5)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved5); ;
					}
					if(Printers[index].ChangedReserved6)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 1, PIFTypes.BOOL, Printers[index].Reserved6); ;
					}
					if(Printers[index].ChangedReserved7)
					{
						// Offset +1 splits into a 5-bit reserved value under 0xF8 and a 3-bit
						// PrinterScope under 0x07, the latter byte-cast first, so the scope has
						// room for 0 to 7.
						assembler.ToPIF(start + (index * multiple) + 1, 0x000000F8, 5, PIFTypes.BYTE, Printers[index].Reserved7); ;
					}
					if(Printers[index].ChangedPrinterScope)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000007, 3, PIFTypes.BYTE, (byte)Printers[index].PrinterScope); ;
					}
					if(Printers[index].ChangedReserved8)
					{
						// Offset +2 splits the other way: 3 reserved bits under 0xE0 above a 5-bit
						// AreaAssigned under 0x1F, which has room for 0 to 31.
						assembler.ToPIF(start + (index * multiple) + 2, 0x000000E0, 3, PIFTypes.BYTE, Printers[index].Reserved8); ;
					}
					if(Printers[index].ChangedAreaAssigned)
					{
						assembler.ToPIF(start + (index * multiple) + 2, 0x0000001F, 5, PIFTypes.BYTE, Printers[index].AreaAssigned); ;
					}
					if(Printers[index].ChangedFireEvents)
					{
						// The event categories span +3 and +4. The first eight go to +3 with masks
						// 0x8000 down to 0x0100, the same form as the shortcut keypad flags. The
						// next eight go to +4 with masks 0x80 down to 0x01, and the last three of
						// those are reserved.
						assembler.ToPIF(start + (index * multiple) + 3, 0x00008000, 1, PIFTypes.BOOL, Printers[index].FireEvents); ;
					}
					if(Printers[index].ChangedBurglarEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00004000, 1, PIFTypes.BOOL, Printers[index].BurglarEvents); ;
					}
					if(Printers[index].ChangedAccessEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00002000, 1, PIFTypes.BOOL, Printers[index].AccessEvents); ;
					}
					if(Printers[index].ChangedUserEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00001000, 1, PIFTypes.BOOL, Printers[index].UserEvents); ;
					}
					if(Printers[index].ChangedTestEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000800, 1, PIFTypes.BOOL, Printers[index].TestEvents); ;
					}
					if(Printers[index].ChangedDiagnosticEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000400, 1, PIFTypes.BOOL, Printers[index].DiagnosticEvents); ;
					}
					if(Printers[index].ChangedAutoFunctionEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000200, 1, PIFTypes.BOOL, Printers[index].AutoFunctionEvents); ;
					}
					if(Printers[index].ChangedRPSEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x00000100, 1, PIFTypes.BOOL, Printers[index].RPSEvents); ;
					}
					if(Printers[index].ChangedPointEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000080, 1, PIFTypes.BOOL, Printers[index].PointEvents); ;
					}
					if(Printers[index].ChangedUserChangeEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000040, 1, PIFTypes.BOOL, Printers[index].UserChangeEvents); ;
					}
					if(Printers[index].ChangedAltCommEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000020, 1, PIFTypes.BOOL, Printers[index].AltCommEvents); ;
					}
					if(Printers[index].ChangedPremiseRFEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000010, 1, PIFTypes.BOOL, Printers[index].PremiseRFEvents); ;
					}
					if(Printers[index].ChangedOutputEvents)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000008, 1, PIFTypes.BOOL, Printers[index].OutputEvents); ;
					}
					if(Printers[index].ChangedReserved9)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000004, 1, PIFTypes.BOOL, Printers[index].Reserved9); ;
					}
					if(Printers[index].ChangedReserved10)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000002, 1, PIFTypes.BOOL, Printers[index].Reserved10); ;
					}
					if(Printers[index].ChangedReserved11)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x00000001, 1, PIFTypes.BOOL, Printers[index].Reserved11); ;
					}
					if(Printers[index].ChangedArea1InScope)
					{
						// The 32 area scope bits fill +5 to +8, eight per byte from the top bit
						// down. Area n sits in byte +5 + (n - 1) / 8 under mask 0x80 >> ((n - 1) %
						// 8). For area 10 that gives byte +6 and mask 0x40, which for printer 0 is
						// absolute byte 13999.
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000080, 1, PIFTypes.BOOL, Printers[index].Area1InScope); ;
					}
					if(Printers[index].ChangedArea2InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000040, 1, PIFTypes.BOOL, Printers[index].Area2InScope); ;
					}
					if(Printers[index].ChangedArea3InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000020, 1, PIFTypes.BOOL, Printers[index].Area3InScope); ;
					}
					if(Printers[index].ChangedArea4InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000010, 1, PIFTypes.BOOL, Printers[index].Area4InScope); ;
					}
					if(Printers[index].ChangedArea5InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000008, 1, PIFTypes.BOOL, Printers[index].Area5InScope); ;
					}
					if(Printers[index].ChangedArea6InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000004, 1, PIFTypes.BOOL, Printers[index].Area6InScope); ;
					}
					if(Printers[index].ChangedArea7InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000002, 1, PIFTypes.BOOL, Printers[index].Area7InScope); ;
					}
					if(Printers[index].ChangedArea8InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x00000001, 1, PIFTypes.BOOL, Printers[index].Area8InScope); ;
					}
					if(Printers[index].ChangedArea9InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000080, 1, PIFTypes.BOOL, Printers[index].Area9InScope); ;
					}
					if(Printers[index].ChangedArea10InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000040, 1, PIFTypes.BOOL, Printers[index].Area10InScope); ;
					}
					if(Printers[index].ChangedArea11InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000020, 1, PIFTypes.BOOL, Printers[index].Area11InScope); ;
					}
					if(Printers[index].ChangedArea12InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000010, 1, PIFTypes.BOOL, Printers[index].Area12InScope); ;
					}
					if(Printers[index].ChangedArea13InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000008, 1, PIFTypes.BOOL, Printers[index].Area13InScope); ;
					}
					if(Printers[index].ChangedArea14InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000004, 1, PIFTypes.BOOL, Printers[index].Area14InScope); ;
					}
					if(Printers[index].ChangedArea15InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000002, 1, PIFTypes.BOOL, Printers[index].Area15InScope); ;
					}
					if(Printers[index].ChangedArea16InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000001, 1, PIFTypes.BOOL, Printers[index].Area16InScope); ;
					}
					if(Printers[index].ChangedArea17InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000080, 1, PIFTypes.BOOL, Printers[index].Area17InScope); ;
					}
					if(Printers[index].ChangedArea18InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000040, 1, PIFTypes.BOOL, Printers[index].Area18InScope); ;
					}
					if(Printers[index].ChangedArea19InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000020, 1, PIFTypes.BOOL, Printers[index].Area19InScope); ;
					}
					if(Printers[index].ChangedArea20InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000010, 1, PIFTypes.BOOL, Printers[index].Area20InScope); ;
					}
					if(Printers[index].ChangedArea21InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000008, 1, PIFTypes.BOOL, Printers[index].Area21InScope); ;
					}
					if(Printers[index].ChangedArea22InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000004, 1, PIFTypes.BOOL, Printers[index].Area22InScope); ;
					}
					if(Printers[index].ChangedArea23InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000002, 1, PIFTypes.BOOL, Printers[index].Area23InScope); ;
					}
					if(Printers[index].ChangedArea24InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000001, 1, PIFTypes.BOOL, Printers[index].Area24InScope); ;
					}
					if(Printers[index].ChangedArea25InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000080, 1, PIFTypes.BOOL, Printers[index].Area25InScope); ;
					}
					if(Printers[index].ChangedArea26InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000040, 1, PIFTypes.BOOL, Printers[index].Area26InScope); ;
					}
					if(Printers[index].ChangedArea27InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000020, 1, PIFTypes.BOOL, Printers[index].Area27InScope); ;
					}
					if(Printers[index].ChangedArea28InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000010, 1, PIFTypes.BOOL, Printers[index].Area28InScope); ;
					}
					if(Printers[index].ChangedArea29InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000008, 1, PIFTypes.BOOL, Printers[index].Area29InScope); ;
					}
					if(Printers[index].ChangedArea30InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000004, 1, PIFTypes.BOOL, Printers[index].Area30InScope); ;
					}
					if(Printers[index].ChangedArea31InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000002, 1, PIFTypes.BOOL, Printers[index].Area31InScope); ;
					}
					if(Printers[index].ChangedArea32InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000001, 1, PIFTypes.BOOL, Printers[index].Area32InScope); ;
					}
				}
				// The auxiliary parameters form one block starting at 14020. The user name table
				// begins 144 bytes later at 14164, and the last field written here is at +139.
				start = 14020;
				if(AuxParameters.ChangedEnableHomeAutomation)
				{
					// Byte +0 is packed except for its lowest bit: an enable flag on 0x80, a 3-bit
					// baud rate under 0x70 with room for 0 to 7, a 2-bit parity and stop bit value
					// under 0x0C, and a supervise flag on 0x02. Bit 0x01 has no writer.
					assembler.ToPIF(start, 0x00000080, 1, PIFTypes.BOOL, AuxParameters.EnableHomeAutomation); ;
				}
				if(AuxParameters.ChangedBaudRateForHomeAutomation)
				{
					assembler.ToPIF(start, 0x00000070, 3, PIFTypes.BYTE, AuxParameters.BaudRateForHomeAutomation); ;
				}
				if(AuxParameters.ChangedParityStopBitForHomeAutomation)
				{
					assembler.ToPIF(start, 0x0000000C, 2, PIFTypes.BYTE, AuxParameters.ParityStopBitForHomeAutomation); ;
				}
				if(AuxParameters.ChangedSuperviseHomeAutomation)
				{
					assembler.ToPIF(start, 0x00000002, 1, PIFTypes.BOOL, AuxParameters.SuperviseHomeAutomation); ;
				}
				if(AuxParameters.ChangedRTSControlForHomeAutomation)
				{
					// Offset +1 uses only its low nibble, for two 2-bit control values: RTS under
					// 0x0C and DTR under 0x03, the latter byte-cast.
					assembler.ToPIF(start + 1, 0x0000000C, 2, PIFTypes.BYTE, AuxParameters.RTSControlForHomeAutomation); ;
				}
				if(AuxParameters.ChangedDTRControlForHomeAutomation)
				{
					assembler.ToPIF(start + 1, 0x00000003, 2, PIFTypes.BYTE, (byte)AuxParameters.DTRControlForHomeAutomation); ;
				}
				if(AuxParameters.ChangedDefaultStatusPollRateForHomeAutomation)
				{
					// Offset +2 is a full byte for the default poll rate, and +3 and +4 each carry
					// one flag on 0x80. Bytes +5 to +17 receive no write in this method.
					assembler.ToPIF(start + 2, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.DefaultStatusPollRateForHomeAutomation); ;
				}
				if(AuxParameters.ChangedRPSOverNetwork)
				{
					assembler.ToPIF(start + 3, 0x00000080, 1, PIFTypes.BOOL, AuxParameters.RPSOverNetwork); ;
				}
				if(AuxParameters.ChangedRPSAddressVerification)
				{
					assembler.ToPIF(start + 4, 0x00000080, 1, PIFTypes.BOOL, AuxParameters.RPSAddressVerification); ;
				}
				if(AuxParameters.ChangedEarlyAmbushTime)
				{
					// Offset +18 is a full byte for the early ambush time, at absolute 14038.
					assembler.ToPIF(start + 18, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.EarlyAmbushTime); ;
				}
				if(AuxParameters.ChangedEnableEnhancedCommunications)
				{
					// Offset +19 carries two flags, on 0x80 and 0x02. Offset +20 is skipped, and
					// +21 carries two supervision flags, on 0x08 and 0x04.
					assembler.ToPIF(start + 19, 0x00000080, 1, PIFTypes.BOOL, AuxParameters.EnableEnhancedCommunications); ;
				}
				if(AuxParameters.ChangedSecondAmbushCode)
				{
					assembler.ToPIF(start + 19, 0x00000002, 1, PIFTypes.BOOL, AuxParameters.SecondAmbushCode); ;
				}
				if(AuxParameters.ChangedSuperviseCommDeviceAtSDI88)
				{
					assembler.ToPIF(start + 21, 0x00000008, 1, PIFTypes.BOOL, AuxParameters.SuperviseCommDeviceAtSDI88); ;
				}
				if(AuxParameters.ChangedSuperviseCommDeviceAtSDI92)
				{
					assembler.ToPIF(start + 21, 0x00000004, 1, PIFTypes.BOOL, AuxParameters.SuperviseCommDeviceAtSDI92); ;
				}
				if(AuxParameters.ChangedCallForServiceText)
				{
					// CallForServiceText is ASCIIZ over 168 bits, 21 bytes at +25 to +45 (absolute
					// 14045 to 14065). Bytes +22 to +24 and +46 to +49 have no writer.
					assembler.ToPIF(start + 25, 0x000000FF, 168, PIFTypes.ASCIIZ, AuxParameters.CallForServiceText); ;
				}
				if(AuxParameters.ChangedPollRateHeartbeatForPath1)
				{
					// Four 16-bit poll rates sit at +50, +52, +54 and +56, each covering two bytes
					// with mask 0xFFFF. Path k's rate starts at +48 + 2k, so path 3's starts at
					// +54, absolute 14074.
					assembler.ToPIF(start + 50, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.PollRateHeartbeatForPath1); ;
				}
				if(AuxParameters.ChangedPollRateHeartbeatForPath2)
				{
					assembler.ToPIF(start + 52, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.PollRateHeartbeatForPath2); ;
				}
				if(AuxParameters.ChangedPollRateHeartbeatForPath3)
				{
					assembler.ToPIF(start + 54, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.PollRateHeartbeatForPath3); ;
				}
				if(AuxParameters.ChangedPollRateHeartbeatForPath4)
				{
					assembler.ToPIF(start + 56, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.PollRateHeartbeatForPath4); ;
				}
				if(AuxParameters.ChangedACKWaitTimeForPath1)
				{
					// Four 16-bit ACK wait times follow directly after the poll rates, at +58 to
					// +65 in path order; for example, path 2's occupies +60 and +61.
					assembler.ToPIF(start + 58, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.ACKWaitTimeForPath1); ;
				}
				if(AuxParameters.ChangedACKWaitTimeForPath2)
				{
					assembler.ToPIF(start + 60, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.ACKWaitTimeForPath2); ;
				}
				if(AuxParameters.ChangedACKWaitTimeForPath3)
				{
					assembler.ToPIF(start + 62, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.ACKWaitTimeForPath3); ;
				}
				if(AuxParameters.ChangedACKWaitTimeForPath4)
				{
					assembler.ToPIF(start + 64, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.ACKWaitTimeForPath4); ;
				}
				if(AuxParameters.ChangedRetryCountHeartbeatForPath1)
				{
					// Four one-byte retry counts fill +66 to +69, with path k's at +65 + k.
					assembler.ToPIF(start + 66, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.RetryCountHeartbeatForPath1); ;
				}
				if(AuxParameters.ChangedRetryCountHeartbeatForPath2)
				{
					assembler.ToPIF(start + 67, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.RetryCountHeartbeatForPath2); ;
				}
				if(AuxParameters.ChangedRetryCountHeartbeatForPath3)
				{
					assembler.ToPIF(start + 68, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.RetryCountHeartbeatForPath3); ;
				}
				if(AuxParameters.ChangedRetryCountHeartbeatForPath4)
				{
					assembler.ToPIF(start + 69, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.RetryCountHeartbeatForPath4); ;
				}
				if(AuxParameters.ChangedIPForCentralAlternatePathRoute1)
				{
					// Five 32-bit values, the four alternate path addresses and the callback
					// address, occupy +70 to +89 in 4-byte steps. For example, the third route's
					// value spans +78 to +81, absolute 14098 to 14101.
					assembler.ToPIF(start + 70, 0x00000000, 32, PIFTypes.INT, AuxParameters.IPForCentralAlternatePathRoute1); ;
				}
				if(AuxParameters.ChangedIPForCentralAlternatePathRoute2)
				{
					assembler.ToPIF(start + 74, 0x00000000, 32, PIFTypes.INT, AuxParameters.IPForCentralAlternatePathRoute2); ;
				}
				if(AuxParameters.ChangedIPForCentralAlternatePathRoute3)
				{
					assembler.ToPIF(start + 78, 0x00000000, 32, PIFTypes.INT, AuxParameters.IPForCentralAlternatePathRoute3); ;
				}
				if(AuxParameters.ChangedIPForCentralAlternatePathRoute4)
				{
					assembler.ToPIF(start + 82, 0x00000000, 32, PIFTypes.INT, AuxParameters.IPForCentralAlternatePathRoute4); ;
				}
				if(AuxParameters.ChangedRPSIPForCmd43Callback)
				{
					assembler.ToPIF(start + 86, 0x00000000, 32, PIFTypes.INT, AuxParameters.RPSIPForCmd43Callback); ;
				}
				if(AuxParameters.ChangedRPSPathPortNumber)
				{
					// The RPS port number is a 16-bit INT at +90 and +91, directly after the fifth
					// 32-bit value.
					assembler.ToPIF(start + 90, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.RPSPathPortNumber); ;
				}
				if(AuxParameters.ChangedCrossZoneTimer)
				{
					// Offset +92 is a full byte. Offsets +93 to +112 receive no write in this
					// method, and the next full byte is at +113.
					assembler.ToPIF(start + 92, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.CrossZoneTimer); ;
				}
				if(AuxParameters.ChangedDSTCalendar)
				{
					assembler.ToPIF(start + 113, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.DSTCalendar); ;
				}
				if(AuxParameters.ChangedCrystalTimeAdjust)
				{
					// Byte +117 is fully used by eight flags, CrystalTimeAdjust on 0x80 down to
					// RG4FasterRate on 0x01. RG1 to RG4 take 0x08 to 0x01, so RGk sits on 0x10 >>
					// k; for example, RG3 is on 0x02.
					assembler.ToPIF(start + 117, 0x00000080, 1, PIFTypes.BOOL, AuxParameters.CrystalTimeAdjust); ;
				}
				if(AuxParameters.ChangedPartOnOutput)
				{
					assembler.ToPIF(start + 117, 0x00000040, 1, PIFTypes.BOOL, AuxParameters.PartOnOutput); ;
				}
				if(AuxParameters.ChangedEarlyAreaArmedOutput)
				{
					assembler.ToPIF(start + 117, 0x00000020, 1, PIFTypes.BOOL, AuxParameters.EarlyAreaArmedOutput); ;
				}
				if(AuxParameters.ChangedFireSummaryOutputSustain)
				{
					assembler.ToPIF(start + 117, 0x00000010, 1, PIFTypes.BOOL, AuxParameters.FireSummaryOutputSustain); ;
				}
				if(AuxParameters.ChangedRG1FasterRate)
				{
					assembler.ToPIF(start + 117, 0x00000008, 1, PIFTypes.BOOL, AuxParameters.RG1FasterRate); ;
				}
				if(AuxParameters.ChangedRG2FasterRate)
				{
					assembler.ToPIF(start + 117, 0x00000004, 1, PIFTypes.BOOL, AuxParameters.RG2FasterRate); ;
				}
				if(AuxParameters.ChangedRG3FasterRate)
				{
					assembler.ToPIF(start + 117, 0x00000002, 1, PIFTypes.BOOL, AuxParameters.RG3FasterRate); ;
				}
				if(AuxParameters.ChangedRG4FasterRate)
				{
					assembler.ToPIF(start + 117, 0x00000001, 1, PIFTypes.BOOL, AuxParameters.RG4FasterRate); ;
				}
				if(AuxParameters.ChangedRemoteWarning)
				{
					// Offset +118 holds a flag on 0x04 and a 2-bit restoral type under 0x03 after
					// a byte cast. Offset +119 is skipped, and +120 holds a 2-bit value under 0x03
					// passed without a cast.
					assembler.ToPIF(start + 118, 0x00000004, 1, PIFTypes.BOOL, AuxParameters.RemoteWarning); ;
				}
				if(AuxParameters.ChangedFireSupervisionRestoralType)
				{
					assembler.ToPIF(start + 118, 0x00000003, 2, PIFTypes.BYTE, (byte)AuxParameters.FireSupervisionRestoralType); ;
				}
				if(AuxParameters.ChangedFireTroubleResound)
				{
					assembler.ToPIF(start + 120, 0x00000003, 2, PIFTypes.BYTE, AuxParameters.FireTroubleResound); ;
				}
				if(AuxParameters.ChangedPath1PortNumber)
				{
					// Four 16-bit path port numbers fill +130 to +137 in path order, with path k's
					// starting at +128 + 2k. Offsets +121 to +129 receive no write before them.
					assembler.ToPIF(start + 130, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.Path1PortNumber); ;
				}
				if(AuxParameters.ChangedPath2PortNumber)
				{
					assembler.ToPIF(start + 132, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.Path2PortNumber); ;
				}
				if(AuxParameters.ChangedPath3PortNumber)
				{
					assembler.ToPIF(start + 134, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.Path3PortNumber); ;
				}
				if(AuxParameters.ChangedPath4PortNumber)
				{
					assembler.ToPIF(start + 136, 0x0000FFFF, 16, PIFTypes.INT, AuxParameters.Path4PortNumber); ;
				}
				if(AuxParameters.ChangedPasscodeLengthSIA)
				{
					// Offset +138 splits into two nibbles. Here the low nibble 0x0F is written
					// before the high nibble 0xF0, the reverse of the other nibble pairs in this
					// method. The two masks share no bit, so the call order does not change which
					// bits each one targets.
					assembler.ToPIF(start + 138, 0x0000000F, 4, PIFTypes.BYTE, AuxParameters.PasscodeLengthSIA); ;
				}
				if(AuxParameters.ChangedSwingerBypassCountSIA)
				{
					assembler.ToPIF(start + 138, 0x000000F0, 4, PIFTypes.BYTE, AuxParameters.SwingerBypassCountSIA); ;
				}
				if(AuxParameters.ChangedAlarmEventAbortWindowSIA)
				{
					// Offset +139 is the last byte written in the auxiliary block; +140 to +143
					// come before the user names at 14164.
					assembler.ToPIF(start + 139, 0x000000FF, 8, PIFTypes.BYTE, AuxParameters.AlarmEventAbortWindowSIA); ;
				}
				// User names are 12-byte records starting at 14164. Since 17164 - 14164 = 3000 =
				// 250 * 12, there is room for 250 names, the same count as the user records. Each
				// record is one 96-bit STRING that fills the whole stride; for example, name 10
				// starts at 14164 + 120 = 14284.
				start = 14164;
				multiple = 12;
				for(index = 0; index < UserNames.Count(); index++)
				{
					if(UserNames[index].ChangedUserText)
					{
						assembler.ToPIF(start + (index * multiple), 0x000000FF, 96, PIFTypes.STRING, UserNames[index].UserText); ;
					}
				}
				// Token records are 20 bytes starting at 17164. Since 22164 - 17164 = 5000 = 250 *
				// 20, there is room for 250 records. Each holds four 40-bit BCD values of 5 bytes
				// each, at +0, +5, +10 and +15, so the record has no unused byte.
				start = 17164;
				multiple = 20;
				for(index = 0; index < TokenTable.Count(); index++)
				{
					if(TokenTable[index].ChangedUserToken)
					{
						// These BCD fields pass mask 0xFF, whereas the BCDARRAY fields pass 0x0F.
						// Token 1's third sub-user value is at 17164 + 20 + 15 = 17199.
						assembler.ToPIF(start + (index * multiple), 0x000000FF, 40, PIFTypes.BCD, TokenTable[index].UserToken); ;
					}
					if(TokenTable[index].ChangedSubUser1)
					{
						assembler.ToPIF(start + (index * multiple) + 5, 0x000000FF, 40, PIFTypes.BCD, TokenTable[index].SubUser1); ;
					}
					if(TokenTable[index].ChangedSubUser2)
					{
						assembler.ToPIF(start + (index * multiple) + 10, 0x000000FF, 40, PIFTypes.BCD, TokenTable[index].SubUser2); ;
					}
					if(TokenTable[index].ChangedSubUser3)
					{
						assembler.ToPIF(start + (index * multiple) + 15, 0x000000FF, 40, PIFTypes.BCD, TokenTable[index].SubUser3); ;
					}
				}
				// Legacy keypad records are 10 bytes starting at 22164. Since 22324 - 22164 = 160
				// = 16 * 10, 16 records end at 22324.
				start = 22164;
				multiple = 10;
				for(index = 0; index < LegacyKeypad.Count(); index++)
				{
					if(LegacyKeypad[index].ChangedSupervised)
					{
						// Byte +0 is fully used by eight flags, Supervised on 0x80 through
						// TroubleTone on 0x01.
						assembler.ToPIF(start + (index * multiple), 0x00000080, 1, PIFTypes.BOOL, LegacyKeypad[index].Supervised); ;
					}
					if(LegacyKeypad[index].ChangedATMEnabledEnhancedKeypad)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000040, 1, PIFTypes.BOOL, LegacyKeypad[index].ATMEnabledEnhancedKeypad); ;
					}
					if(LegacyKeypad[index].ChangedIdleTextScrollLock)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000020, 1, PIFTypes.BOOL, LegacyKeypad[index].IdleTextScrollLock); ;
					}
					if(LegacyKeypad[index].ChangedAbortAnnunciation)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000010, 1, PIFTypes.BOOL, LegacyKeypad[index].AbortAnnunciation); ;
					}
					if(LegacyKeypad[index].ChangedCancelAnnunciation)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000008, 1, PIFTypes.BOOL, LegacyKeypad[index].CancelAnnunciation); ;
					}
					if(LegacyKeypad[index].ChangedEntryTone)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000004, 1, PIFTypes.BOOL, LegacyKeypad[index].EntryTone); ;
					}
					if(LegacyKeypad[index].ChangedExitTone)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000002, 1, PIFTypes.BOOL, LegacyKeypad[index].ExitTone); ;
					}
					if(LegacyKeypad[index].ChangedTroubleTone)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000001, 1, PIFTypes.BOOL, LegacyKeypad[index].TroubleTone); ;
					}
					if(LegacyKeypad[index].ChangedPasscodeFollowsScope)
					{
						// Byte +1 carries five flags on 0x80 down to 0x08; its lowest three bits
						// have no writer.
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000080, 1, PIFTypes.BOOL, LegacyKeypad[index].PasscodeFollowsScope); ;
					}
					if(LegacyKeypad[index].ChangedPasscodeCyclesDoor)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000040, 1, PIFTypes.BOOL, LegacyKeypad[index].PasscodeCyclesDoor); ;
					}
					if(LegacyKeypad[index].ChangedCloseDoorNumDisplaySound)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000020, 1, PIFTypes.BOOL, LegacyKeypad[index].CloseDoorNumDisplaySound); ;
					}
					if(LegacyKeypad[index].ChangedPleaseArmNowSoundAkaArmAreaWarningTone)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000010, 1, PIFTypes.BOOL, LegacyKeypad[index].PleaseArmNowSoundAkaArmAreaWarningTone); ;
					}
					if(LegacyKeypad[index].ChangedMenuKeyLock)
					{
						assembler.ToPIF(start + (index * multiple) + 1, 0x00000008, 1, PIFTypes.BOOL, LegacyKeypad[index].MenuKeyLock); ;
					}
					if(LegacyKeypad[index].ChangedKeypadScope)
					{
						// Offset +2 holds a 3-bit KeypadScope under 0x07 after a byte cast, with
						// room for 0 to 7. Offset +3 holds a 5-bit area number under 0x1F, and +4
						// holds a 4-bit door number under 0x0F.
						assembler.ToPIF(start + (index * multiple) + 2, 0x00000007, 3, PIFTypes.BYTE, (byte)LegacyKeypad[index].KeypadScope); ;
					}
					if(LegacyKeypad[index].ChangedAreaAssignedNumber)
					{
						assembler.ToPIF(start + (index * multiple) + 3, 0x0000001F, 5, PIFTypes.BYTE, LegacyKeypad[index].AreaAssignedNumber); ;
					}
					if(LegacyKeypad[index].ChangedDoorAssignedNumber)
					{
						assembler.ToPIF(start + (index * multiple) + 4, 0x0000000F, 4, PIFTypes.BYTE, LegacyKeypad[index].DoorAssignedNumber); ;
					}
					if(LegacyKeypad[index].ChangedEnterKeyOutput)
					{
						// Offset +5 is a full byte for the enter key output.
						assembler.ToPIF(start + (index * multiple) + 5, 0x000000FF, 8, PIFTypes.BYTE, LegacyKeypad[index].EnterKeyOutput); ;
					}
					if(LegacyKeypad[index].ChangedArea1InScope)
					{
						// The area scope bits at +6 to +9 follow the same scheme as the printer
						// scope bits, starting one byte later in the record. Area n sits in byte
						// +6 + (n - 1) / 8 under mask 0x80 >> ((n - 1) % 8); for example, area 25
						// is in +9 under 0x80.
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000080, 1, PIFTypes.BOOL, LegacyKeypad[index].Area1InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea2InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000040, 1, PIFTypes.BOOL, LegacyKeypad[index].Area2InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea3InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000020, 1, PIFTypes.BOOL, LegacyKeypad[index].Area3InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea4InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000010, 1, PIFTypes.BOOL, LegacyKeypad[index].Area4InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea5InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000008, 1, PIFTypes.BOOL, LegacyKeypad[index].Area5InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea6InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000004, 1, PIFTypes.BOOL, LegacyKeypad[index].Area6InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea7InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000002, 1, PIFTypes.BOOL, LegacyKeypad[index].Area7InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea8InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 6, 0x00000001, 1, PIFTypes.BOOL, LegacyKeypad[index].Area8InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea9InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000080, 1, PIFTypes.BOOL, LegacyKeypad[index].Area9InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea10InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000040, 1, PIFTypes.BOOL, LegacyKeypad[index].Area10InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea11InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000020, 1, PIFTypes.BOOL, LegacyKeypad[index].Area11InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea12InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000010, 1, PIFTypes.BOOL, LegacyKeypad[index].Area12InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea13InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000008, 1, PIFTypes.BOOL, LegacyKeypad[index].Area13InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea14InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000004, 1, PIFTypes.BOOL, LegacyKeypad[index].Area14InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea15InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000002, 1, PIFTypes.BOOL, LegacyKeypad[index].Area15InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea16InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 7, 0x00000001, 1, PIFTypes.BOOL, LegacyKeypad[index].Area16InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea17InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000080, 1, PIFTypes.BOOL, LegacyKeypad[index].Area17InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea18InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000040, 1, PIFTypes.BOOL, LegacyKeypad[index].Area18InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea19InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000020, 1, PIFTypes.BOOL, LegacyKeypad[index].Area19InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea20InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000010, 1, PIFTypes.BOOL, LegacyKeypad[index].Area20InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea21InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000008, 1, PIFTypes.BOOL, LegacyKeypad[index].Area21InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea22InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000004, 1, PIFTypes.BOOL, LegacyKeypad[index].Area22InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea23InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000002, 1, PIFTypes.BOOL, LegacyKeypad[index].Area23InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea24InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 8, 0x00000001, 1, PIFTypes.BOOL, LegacyKeypad[index].Area24InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea25InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000080, 1, PIFTypes.BOOL, LegacyKeypad[index].Area25InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea26InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000040, 1, PIFTypes.BOOL, LegacyKeypad[index].Area26InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea27InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000020, 1, PIFTypes.BOOL, LegacyKeypad[index].Area27InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea28InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000010, 1, PIFTypes.BOOL, LegacyKeypad[index].Area28InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea29InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000008, 1, PIFTypes.BOOL, LegacyKeypad[index].Area29InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea30InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000004, 1, PIFTypes.BOOL, LegacyKeypad[index].Area30InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea31InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000002, 1, PIFTypes.BOOL, LegacyKeypad[index].Area31InScope); ;
					}
					if(LegacyKeypad[index].ChangedArea32InScope)
					{
						assembler.ToPIF(start + (index * multiple) + 9, 0x00000001, 1, PIFTypes.BOOL, LegacyKeypad[index].Area32InScope); ;
					}
				}
				start = 22324;
				// Description records are 72 bytes starting at 22707. Each holds an area
				// description as ASCIIZ over 192 bits (24 bytes at +0 to +23) and a door
				// description of the same size at +48 to +71. Bytes +24 to +47 receive no write in
				// this method. Record 1's door description starts at 22707 + 72 + 48 = 22827.
				start = 22707;
				multiple = 72;
				for(index = 0; index < DescriptionOnly.Count(); index++)
				{
					if(DescriptionOnly[index].ChangedAreaDescription)
					{
						assembler.ToPIF(start + (index * multiple), 0x00000000, 192, PIFTypes.ASCIIZ, DescriptionOnly[index].AreaDescription); ;
					}
					if(DescriptionOnly[index].ChangedDoorDescription)
					{
						assembler.ToPIF(start + (index * multiple) + 48, 0x00000000, 192, PIFTypes.ASCIIZ, DescriptionOnly[index].DoorDescription); ;
					}
				}
			} catch(Exception e) {
				// Any exception is replaced by a new System.Exception whose message joins the
				// fixed prefix, the original message and the original stack trace. The original is
				// not passed as InnerException, so callers see only the base type and cannot catch
				// by the original exception's type.
				throw new Exception("GV3Step2 ToPIF Failed: " + e.Message + e.StackTrace);
			}
			// Reached only after every section has completed. It returns RawPIF as read at this
			// point, the same property that was passed to the PIFAssembler constructor.
			return RawPIF;
		}
	}
}
