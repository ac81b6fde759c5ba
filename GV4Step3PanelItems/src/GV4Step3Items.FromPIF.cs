using System;
using System.Collections.Generic;
using System.Linq;
using BasePanel;
using BasePanel.PIF;
using GV4Step3Panel.Items.Overrides;
using HolidayItem = GV3Step2Panel.Items.HolidayItem;

namespace GV4Step3Panel.Items
{
    public partial class GV4Step3Items : BasePIFItems
    {
        /// <summary>
        /// Reads every item from RawPIF at the offsets, masks, widths and types ToPIF writes them with.
        /// Items are created anew and loaded with LoadingFromPIF set, so nothing is marked changed.
        /// With ignoreException the messages of fields that fail are returned; otherwise the first failure is thrown.
        /// </summary>
        public override List<string> FromPIF(bool ignoreException)
        {
            List<string> retVal = new List<string>();
            int i = 0;
            int k = 0;
            int offset = 0;
            var PA = new PIFAssembler(RawPIF);

            Datalock = new Overrides.DatalockItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < Area.Count(); n++) { Area[n] = new AreaItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            Phone = new PhoneItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            Panel = new PanelItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < Windows.Count(); n++) { Windows[n] = new WindowsItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < CustomCommand.Count(); n++) { CustomCommand[n] = new CustomCommandItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            Holiday = new HolidayItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < PointIndexCode.Count(); n++) { PointIndexCode[n] = new PointIndexCodeItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Point.Count(); n++) { Point[n] = new PointItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Route.Count(); n++) { Route[n] = new RouteItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Skeds.Count(); n++) { Skeds[n] = new SkedsItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Shortcuts.Count(); n++) { Shortcuts[n] = new ShortcutsItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Levels.Count(); n++) { Levels[n] = new LevelsItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < UserClass.Count(); n++) { UserClass[n] = new Overrides.UserClassItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Door.Count(); n++) { Door[n] = new DoorItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < Printers.Count(); n++) { Printers[n] = new PrintersItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            AuxParameters = new AuxParametersItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < UserNames.Count(); n++) { UserNames[n] = new UserNamesItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < TokenTable.Count(); n++) { TokenTable[n] = new TokenTableItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < LegacyKeypad.Count(); n++) { LegacyKeypad[n] = new LegacyKeypadItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            NetworkAddress = new NetworkAddressItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < EthernetCommunicatorModule.Count(); n++) { EthernetCommunicatorModule[n] = new EthernetCommunicatorModuleItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < OctoInput.Count(); n++) { OctoInput[n] = new OctoInputItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < OctoOutput.Count(); n++) { OctoOutput[n] = new OctoOutputItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < PowerSupply.Count(); n++) { PowerSupply[n] = new PowerSupplyItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < OutputDestination.Count(); n++) { OutputDestination[n] = new OutputDestinationItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < UserRfid.Count(); n++) { UserRfid[n] = new UserRfidItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < RfRepeater.Count(); n++) { RfRepeater[n] = new RfRepeaterItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < RfModule.Count(); n++) { RfModule[n] = new RfModuleItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < DescriptionOnly.Count(); n++) { DescriptionOnly[n] = new DescriptionOnlyItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }

            offset = 0;
            try { ((_DatalockItem)Datalock).DataLockCode = (byte[])PA.FromPIF(offset, 65535, 16, PIFTypes.HexString); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Datalock.PifVersionNumber = (_DatalockItem.PIFVersionEnum)(byte)PA.FromPIF(offset + 2, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            offset = 4;
            k = 90;
            for (i = 0; i < Area.Count(); i++)
            {
                try { Area[i].ForceBypassArmMax = (byte)PA.FromPIF(offset + i * k + 2, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaOn = (bool)PA.FromPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].FailToOpen = (bool)PA.FromPIF(offset + i * k + 3, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].FailToClose = (bool)PA.FromPIF(offset + i * k + 3, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AcctOC = (bool)PA.FromPIF(offset + i * k + 3, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].EarlyAmbushEnable = (bool)PA.FromPIF(offset + i * k + 3, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].OCInWindow = (bool)PA.FromPIF(offset + i * k + 3, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].TwoManRule = (bool)PA.FromPIF(offset + i * k + 3, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].BellTest = (bool)PA.FromPIF(offset + i * k + 4, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AutoWatchMode = (bool)PA.FromPIF(offset + i * k + 4, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].SharedArea = (bool)PA.FromPIF(offset + i * k + 4, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].ExitTone = (bool)PA.FromPIF(offset + i * k + 4, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AssociateArea = (bool)PA.FromPIF(offset + i * k + 4, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].MasterArea = (bool)PA.FromPIF(offset + i * k + 4, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].UseAccountText = (bool)PA.FromPIF(offset + i * k + 4, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].DelayRestorals = (bool)PA.FromPIF(offset + i * k + 5, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].SingleRing = (bool)PA.FromPIF(offset + i * k + 5, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AutoClose = (bool)PA.FromPIF(offset + i * k + 5, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].ExitTimeRestartSIA = (bool)PA.FromPIF(offset + i * k + 5, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AllOnNoExitSIA = (bool)PA.FromPIF(offset + i * k + 5, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].ExitDelayWarningSIA = (bool)PA.FromPIF(offset + i * k + 5, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].EntryDelayWarningSIA = (bool)PA.FromPIF(offset + i * k + 5, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].FirePattern = (AreaItem.BellPatternEnum)(byte)PA.FromPIF(offset + i * k + 6, 192, 2, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].BurgPattern = (AreaItem.BellPatternEnum)(byte)PA.FromPIF(offset + i * k + 6, 48, 2, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].SendAreaOpenCloseReports = (bool)PA.FromPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].EnablePerimeterOpenCloseReports = (bool)PA.FromPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].EnableRestrictedOpenCloseReports = (bool)PA.FromPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].EnableDuressPasscodeReports = (bool)PA.FromPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].FireTime = (byte)PA.FromPIF(offset + i * k + 7, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].BurglarTime = (byte)PA.FromPIF(offset + i * k + 8, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].VerifyTime = (byte)PA.FromPIF(offset + i * k + 9, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].ExitDelay = (byte)PA.FromPIF(offset + i * k + 10, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].LatestCloseTime = (AreaItem.LatestCloseTimeEnum)(byte)PA.FromPIF(offset + i * k + 11, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AccountIsOnText = (string)PA.FromPIF(offset + i * k + 12, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaNumIsOnText = (string)PA.FromPIF(offset + i * k + 24, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaNumNotReadyText = (string)PA.FromPIF(offset + i * k + 36, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaNumIsOffText = (string)PA.FromPIF(offset + i * k + 48, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].ResetSensorsOutput = (byte)PA.FromPIF(offset + i * k + 60, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].FireBellOutput = (byte)PA.FromPIF(offset + i * k + 61, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AlarmBellOutput = (byte)PA.FromPIF(offset + i * k + 62, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].SilentAlarmOutput = (byte)PA.FromPIF(offset + i * k + 63, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].DuressOutput = (byte)PA.FromPIF(offset + i * k + 64, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].WatchModeOutput = (byte)PA.FromPIF(offset + i * k + 67, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaArmedOutput = (byte)PA.FromPIF(offset + i * k + 68, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].ForcedArmedOutput = (byte)PA.FromPIF(offset + i * k + 69, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaFaultOutput = (byte)PA.FromPIF(offset + i * k + 70, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].LateToCloseOutputAKAFailToClose = (byte)PA.FromPIF(offset + i * k + 71, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].PerimeterFaultOutput = (byte)PA.FromPIF(offset + i * k + 72, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AccountNumByte1 = (byte)PA.FromPIF(offset + i * k + 73, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AccountNumByte2 = (byte)PA.FromPIF(offset + i * k + 74, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AccountNumByte3 = (byte)PA.FromPIF(offset + i * k + 75, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AccountNumByte4 = (byte)PA.FromPIF(offset + i * k + 76, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AccountNumByte5 = (byte)PA.FromPIF(offset + i * k + 77, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[i].AreaNameTextEnglish = (string)PA.FromPIF(offset + i * k + 78, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 2884;
            try { Phone.DTMFDialing = (bool)PA.FromPIF(offset, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.TwoPhoneLines = (bool)PA.FromPIF(offset, 64, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneSupervisionMessages = (bool)PA.FromPIF(offset, 32, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.RPSLineMonitor = (bool)PA.FromPIF(offset, 16, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.RPSCallBack = (bool)PA.FromPIF(offset, 8, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.ModemBaudRate = (PhoneItem.ModemRateEnum)(byte)PA.FromPIF(offset, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.BuzzOnPhoneFailure = (bool)PA.FromPIF(offset + 1, 32, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AlarmOnPhoneFailure = (bool)PA.FromPIF(offset + 1, 16, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.LineSniffDebounceTime = (byte)PA.FromPIF(offset + 2, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AnswerArmed = (byte)PA.FromPIF(offset + 3, 240, 4, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AnswerDisarmed = (byte)PA.FromPIF(offset + 3, 15, 4, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone1Format = (PhoneItem.PhoneFormatsEnum)(byte)PA.FromPIF(offset + 4, 192, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone2Format = (PhoneItem.PhoneFormatsEnum)(byte)PA.FromPIF(offset + 4, 48, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone3Format = (PhoneItem.PhoneFormatsEnum)(byte)PA.FromPIF(offset + 4, 12, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone4Format = (PhoneItem.PhoneFormatsEnum)(byte)PA.FromPIF(offset + 4, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AckWaitTimeInvisible = (byte)PA.FromPIF(offset + 6, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum1 = (int[])PA.FromPIF(offset + 11, 15, 96, PIFTypes.PackedTelephoneNumberBCD); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum2 = (int[])PA.FromPIF(offset + 23, 15, 96, PIFTypes.PackedTelephoneNumberBCD); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum3 = (int[])PA.FromPIF(offset + 35, 15, 96, PIFTypes.PackedTelephoneNumberBCD); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum4 = (int[])PA.FromPIF(offset + 47, 15, 96, PIFTypes.PackedTelephoneNumberBCD); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.RPSPhoneNum = (int[])PA.FromPIF(offset + 59, 15, 96, PIFTypes.PackedTelephoneNumberBCD); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneFailOutput = (byte)PA.FromPIF(offset + 71, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            offset = 2956;
            try { Panel.CancelReports = (bool)PA.FromPIF(offset, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.EnablePointUserFlag = (bool)PA.FromPIF(offset, 64, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ExpandedTestReport = (bool)PA.FromPIF(offset, 32, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.OnSiteAuthorizationForRemoteFirmwareUpdate = (bool)PA.FromPIF(offset, 16, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACTagAlong = (bool)PA.FromPIF(offset, 8, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BuzzOnACBatFail = (bool)PA.FromPIF(offset, 4, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DuressOption = (PanelItem.DuressOptionEnum)(byte)PA.FromPIF(offset, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.EnclosureTamperEnableUS1BOnly = (bool)PA.FromPIF(offset + 2, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailRestoralOnOccurrence = (bool)PA.FromPIF(offset + 3, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedSecondLanguageCustomText = (bool)PA.FromPIF(offset + 3, 64, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BatteryFailRestoralReport = (bool)PA.FromPIF(offset + 3, 32, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ManualSilentAlarmAudibleOnCommTrouble = (bool)PA.FromPIF(offset + 3, 16, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.AutoCallIfLogThreshold = (bool)PA.FromPIF(offset + 3, 8, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeDST = (bool)PA.FromPIF(offset + 3, 4, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SixHour12HourACFailReport = (PanelItem.SixTwelveACFailReportEnum)(byte)PA.FromPIF(offset + 3, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailTime = (int)PA.FromPIF(offset + 4, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailureOutput = (byte)PA.FromPIF(offset + 6, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BatteryTroubleOutput = (byte)PA.FromPIF(offset + 7, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.LogThresholdOutput = (byte)PA.FromPIF(offset + 8, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryFireOutput = (byte)PA.FromPIF(offset + 9, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryAlarmOutput = (byte)PA.FromPIF(offset + 10, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryFireTroubleOutput = (byte)PA.FromPIF(offset + 11, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryFireSupervisoryOutput = (byte)PA.FromPIF(offset + 12, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryTroubleOutput = (byte)PA.FromPIF(offset + 13, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryBurgSupervisoryOutput = (byte)PA.FromPIF(offset + 14, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailDisplay = (byte)PA.FromPIF(offset + 16, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.LogThresholdCount = (int)PA.FromPIF(offset + 17, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedOldRPSPasscode = (int[])PA.FromPIF(offset + 19, 15, 40, PIFTypes.PackedTelephoneNumberBCD); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            offset = 2986;
            k = 3;
            for (i = 0; i < Windows.Count(); i++)
            {
                try { Windows[i].StartStopTimes = (int)PA.FromPIF(offset + i * k, 255, 24, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 3058;
            k = 28;
            for (i = 0; i < CustomCommand.Count(); i++)
            {
                try { CustomCommand[i].CustomFunctionTextEnglish = (string)PA.FromPIF(offset + i * k, 255, 96, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[i].FunctionCode1 = (byte)PA.FromPIF(offset + i * k + 12, 255, 128, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 3506;
            try { Holiday.Holidays = (bool)PA.FromPIF(offset, 128, 1464, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            offset = 3689;
            k = 10;
            for (i = 0; i < PointIndexCode.Count(); i++)
            {
                try { PointIndexCode[i].Fire = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].LocalArmed = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].LocalDisarmed = (bool)PA.FromPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].FollowerSeeNotes = (bool)PA.FromPIF(offset + i * k, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].PointType = (PointIndexCodeItem.PointTypeEnum)(byte)PA.FromPIF(offset + i * k, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].SwingerBypass = (bool)PA.FromPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].ForceReturnable = (bool)PA.FromPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].AudibleAfterFail = (bool)PA.FromPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].RingUntilRestored = (bool)PA.FromPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].DisplayOnFault = (bool)PA.FromPIF(offset + i * k + 1, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].BypassReturnable = (bool)PA.FromPIF(offset + i * k + 1, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].Resetable = (bool)PA.FromPIF(offset + i * k + 1, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].AlarmVerification = (bool)PA.FromPIF(offset + i * k + 1, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].Invisible = (bool)PA.FromPIF(offset + i * k + 2, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].BypassablePoint = (bool)PA.FromPIF(offset + i * k + 2, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].BypassReportAtClose = (bool)PA.FromPIF(offset + i * k + 2, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].BypassReportAtOccurrence = (bool)PA.FromPIF(offset + i * k + 2, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].EntryTone = (bool)PA.FromPIF(offset + i * k + 2, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].WatchPoint = (bool)PA.FromPIF(offset + i * k + 2, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].BellPowerAkaSilentBell = (bool)PA.FromPIF(offset + i * k + 2, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].CrossZoneEnable = (bool)PA.FromPIF(offset + i * k + 2, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].OptionEntryDelay = (byte)PA.FromPIF(offset + i * k + 3, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].ArmedShortResponse = (byte)PA.FromPIF(offset + i * k + 4, 240, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].ArmedOpenResponse = (byte)PA.FromPIF(offset + i * k + 4, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].ArmedMissingResponse = (byte)PA.FromPIF(offset + i * k + 5, 240, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].DisarmedShortResponse = (byte)PA.FromPIF(offset + i * k + 5, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].DisarmedOpenResponse = (byte)PA.FromPIF(offset + i * k + 6, 240, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].DisarmedMissingResponse = (byte)PA.FromPIF(offset + i * k + 6, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].OutputResponseCode = (PointIndexCodeItem.PointOutputResponseEnum)(byte)PA.FromPIF(offset + i * k + 7, 192, 2, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].Restorals = (bool)PA.FromPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].AlarmAbortSIA = (bool)PA.FromPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].BuzzOnFaultResponse = (PointIndexCodeItem.PointBuzzOnFaultEnum)(byte)PA.FromPIF(offset + i * k + 7, 3, 2, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[i].RfPointSupervisionTime = (PointIndexCodeItem.RFPointSupervisionTimeEnum)(byte)PA.FromPIF(offset + i * k + 8, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 4009;
            k = 20;
            for (i = 0; i < Point.Count(); i++)
            {
                try { Point[i].RelayCode = (byte)PA.FromPIF(offset + i * k, 240, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].DebounceCode = (byte)PA.FromPIF(offset + i * k, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].AreaNum = (byte)PA.FromPIF(offset + i * k + 1, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].PointSource = (PointItem.PointSourceEnum)(byte)PA.FromPIF(offset + i * k + 2, 224, 3, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].PointIndexCode = (byte)PA.FromPIF(offset + i * k + 2, 31, 5, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].CompressedPointText = (string)PA.FromPIF(offset + i * k + 3, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].RfidPoint = (int)PA.FromPIF(offset + i * k + 15, 32, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[i].RFIDAutoLearnedTrueFalse = (bool)PA.FromPIF(offset + i * k + 19, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 8969;
            k = 26;
            for (i = 0; i < Route.Count(); i++)
            {
                try { Route[i].PrimaryPathDevice = (RouteItem.PathDeviceEnum)(byte)PA.FromPIF(offset + i * k, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].BackupPathDevice = (RouteItem.PathDeviceEnum)(byte)PA.FromPIF(offset + i * k + 1, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].CommFailOutputOnlyRouteGroup1 = (byte)PA.FromPIF(offset + i * k + 2, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].BuzzOnCommFail = (bool)PA.FromPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ShowComFailRouteNumOnKeypad = (bool)PA.FromPIF(offset + i * k + 3, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SendUserText = (bool)PA.FromPIF(offset + i * k + 3, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SendPointText = (bool)PA.FromPIF(offset + i * k + 3, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Skip = (bool)PA.FromPIF(offset + i * k + 5, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ListenIn = (bool)PA.FromPIF(offset + i * k + 5, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RPSFail = (bool)PA.FromPIF(offset + i * k + 5, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].AccessGranted = (bool)PA.FromPIF(offset + i * k + 5, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Duress = (bool)PA.FromPIF(offset + i * k + 5, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].UserAlarm7 = (bool)PA.FromPIF(offset + i * k + 5, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].UserAlarm9 = (bool)PA.FromPIF(offset + i * k + 5, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].BypassPoint = (bool)PA.FromPIF(offset + i * k + 5, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ForcedPoint = (bool)PA.FromPIF(offset + i * k + 6, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusAlarm = (bool)PA.FromPIF(offset + i * k + 6, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusTrouble = (bool)PA.FromPIF(offset + i * k + 6, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireAlarm = (bool)PA.FromPIF(offset + i * k + 6, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireTrouble = (bool)PA.FromPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireMissing = (bool)PA.FromPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireRestorationFromAlarm = (bool)PA.FromPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireRestorationFromTrouble = (bool)PA.FromPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Alarm = (bool)PA.FromPIF(offset + i * k + 7, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Trouble = (bool)PA.FromPIF(offset + i * k + 7, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RestorationFromTrouble = (bool)PA.FromPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].MissingAlarm = (bool)PA.FromPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].MissingTrouble = (bool)PA.FromPIF(offset + i * k + 7, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PointOpening = (bool)PA.FromPIF(offset + i * k + 7, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PointClosing = (bool)PA.FromPIF(offset + i * k + 7, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ExtraPoint = (bool)PA.FromPIF(offset + i * k + 7, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PointBusFail = (bool)PA.FromPIF(offset + i * k + 8, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].AllPointsTested = (bool)PA.FromPIF(offset + i * k + 8, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RestorationFromAlarm = (bool)PA.FromPIF(offset + i * k + 8, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireCancel = (bool)PA.FromPIF(offset + i * k + 8, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].UserCodeAdded = (bool)PA.FromPIF(offset + i * k + 8, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ServiceStart = (bool)PA.FromPIF(offset + i * k + 8, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ServiceEnd = (bool)PA.FromPIF(offset + i * k + 8, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SensorReset = (bool)PA.FromPIF(offset + i * k + 8, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].OutputSet = (bool)PA.FromPIF(offset + i * k + 9, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].OutputReset = (bool)PA.FromPIF(offset + i * k + 9, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ForceArm = (bool)PA.FromPIF(offset + i * k + 9, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].CreateStatusReport = (bool)PA.FromPIF(offset + i * k + 9, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireWalkStart = (bool)PA.FromPIF(offset + i * k + 9, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireWalkEnd = (bool)PA.FromPIF(offset + i * k + 9, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].WalkTestStart = (bool)PA.FromPIF(offset + i * k + 9, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].WalkTestEnd = (bool)PA.FromPIF(offset + i * k + 9, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FailOpen = (bool)PA.FromPIF(offset + i * k + 10, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FailClose = (bool)PA.FromPIF(offset + i * k + 10, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].AreaWatch = (bool)PA.FromPIF(offset + i * k + 10, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].WalkTestPoint = (bool)PA.FromPIF(offset + i * k + 10, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ExtendCloseTime = (bool)PA.FromPIF(offset + i * k + 10, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].NonFireCancel = (bool)PA.FromPIF(offset + i * k + 10, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusOpen = (bool)PA.FromPIF(offset + i * k + 10, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Opening = (bool)PA.FromPIF(offset + i * k + 10, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ForcedClose = (bool)PA.FromPIF(offset + i * k + 11, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusClose = (bool)PA.FromPIF(offset + i * k + 11, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Closing = (bool)PA.FromPIF(offset + i * k + 11, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].TestReport = (bool)PA.FromPIF(offset + i * k + 11, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].LogThreshold = (bool)PA.FromPIF(offset + i * k + 11, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].LogOverflow = (bool)PA.FromPIF(offset + i * k + 11, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ParameterChange = (bool)PA.FromPIF(offset + i * k + 11, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].UserCodeTamper = (bool)PA.FromPIF(offset + i * k + 11, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].UserCodeChange = (bool)PA.FromPIF(offset + i * k + 12, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SkedExecute = (bool)PA.FromPIF(offset + i * k + 12, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SkedChange = (bool)PA.FromPIF(offset + i * k + 12, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DateChange = (bool)PA.FromPIF(offset + i * k + 12, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].TimeChange = (bool)PA.FromPIF(offset + i * k + 12, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].UserLevelSet = (bool)PA.FromPIF(offset + i * k + 12, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ValidAccess = (bool)PA.FromPIF(offset + i * k + 12, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].InvalidAccess = (bool)PA.FromPIF(offset + i * k + 12, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ValidRemote = (bool)PA.FromPIF(offset + i * k + 13, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].InvalidRemote = (bool)PA.FromPIF(offset + i * k + 13, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].CommFail = (bool)PA.FromPIF(offset + i * k + 13, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].CommRestoration = (bool)PA.FromPIF(offset + i * k + 13, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PhoneFail = (bool)PA.FromPIF(offset + i * k + 13, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PhoneRestoration = (bool)PA.FromPIF(offset + i * k + 13, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SDIDeviceFail = (bool)PA.FromPIF(offset + i * k + 13, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SDIDeviceRestoration = (bool)PA.FromPIF(offset + i * k + 13, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ACFail = (bool)PA.FromPIF(offset + i * k + 14, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ACRestoration = (bool)PA.FromPIF(offset + i * k + 14, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].BatteryMissing = (bool)PA.FromPIF(offset + i * k + 14, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].BatteryLow = (bool)PA.FromPIF(offset + i * k + 14, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].BatteryRestoration = (bool)PA.FromPIF(offset + i * k + 14, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].WatchDogReset = (bool)PA.FromPIF(offset + i * k + 14, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SupervisoryNonFire = (bool)PA.FromPIF(offset + i * k + 14, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RemoteReset = (bool)PA.FromPIF(offset + i * k + 14, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ChecksumFail = (bool)PA.FromPIF(offset + i * k + 15, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].MemoryFail = (bool)PA.FromPIF(offset + i * k + 15, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ReBoot = (bool)PA.FromPIF(offset + i * k + 15, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ParameterChecksumFail = (bool)PA.FromPIF(offset + i * k + 15, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ForcePerimeterInstant = (bool)PA.FromPIF(offset + i * k + 15, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ForcePerimeterDelay = (bool)PA.FromPIF(offset + i * k + 15, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusPerimeterInstantArmed = (bool)PA.FromPIF(offset + i * k + 15, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusPerimeterDelayArmed = (bool)PA.FromPIF(offset + i * k + 15, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PerimeterInstant = (bool)PA.FromPIF(offset + i * k + 16, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PerimeterDelay = (bool)PA.FromPIF(offset + i * k + 16, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DeleteUser = (bool)PA.FromPIF(offset + i * k + 16, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].PointBusRestore = (bool)PA.FromPIF(offset + i * k + 16, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved = (bool)PA.FromPIF(offset + i * k + 16, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFBatteryLow = (bool)PA.FromPIF(offset + i * k + 16, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFBatteryRestore = (bool)PA.FromPIF(offset + i * k + 16, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFTamperRestore = (bool)PA.FromPIF(offset + i * k + 16, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFRcvrTrouble = (bool)PA.FromPIF(offset + i * k + 17, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved1 = (bool)PA.FromPIF(offset + i * k + 17, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved2 = (bool)PA.FromPIF(offset + i * k + 17, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved3 = (bool)PA.FromPIF(offset + i * k + 17, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved4 = (bool)PA.FromPIF(offset + i * k + 17, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFExtraPoint = (bool)PA.FromPIF(offset + i * k + 17, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFRcvrRestoreFromTrouble = (bool)PA.FromPIF(offset + i * k + 17, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFInterference = (bool)PA.FromPIF(offset + i * k + 17, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved5 = (bool)PA.FromPIF(offset + i * k + 18, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved6 = (bool)PA.FromPIF(offset + i * k + 18, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFTamperAlarm = (bool)PA.FromPIF(offset + i * k + 18, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFTamperTrouble = (bool)PA.FromPIF(offset + i * k + 18, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Reserved7 = (bool)PA.FromPIF(offset + i * k + 18, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].EquipmentRestoration = (bool)PA.FromPIF(offset + i * k + 18, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].AssignCard = (bool)PA.FromPIF(offset + i * k + 18, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DeleteCard = (bool)PA.FromPIF(offset + i * k + 18, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].CycleDoor = (bool)PA.FromPIF(offset + i * k + 19, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DoorUnlocked = (bool)PA.FromPIF(offset + i * k + 19, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DoorSecured = (bool)PA.FromPIF(offset + i * k + 19, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].NoEntryAccessDenied = (bool)PA.FromPIF(offset + i * k + 19, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DoorLeftOpen = (bool)PA.FromPIF(offset + i * k + 19, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DoorRequest = (bool)PA.FromPIF(offset + i * k + 19, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].NetworkFail = (bool)PA.FromPIF(offset + i * k + 19, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].NetworkRestore = (bool)PA.FromPIF(offset + i * k + 19, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].NetworkCondition = (bool)PA.FromPIF(offset + i * k + 20, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].EquipmentFail = (bool)PA.FromPIF(offset + i * k + 20, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusSupervisory = (bool)PA.FromPIF(offset + i * k + 20, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireSupervisoryRestore = (bool)PA.FromPIF(offset + i * k + 20, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireSupervisory = (bool)PA.FromPIF(offset + i * k + 20, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireSupervisoryTrouble = (bool)PA.FromPIF(offset + i * k + 20, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FireSupervisoryTroubleRestore = (bool)PA.FromPIF(offset + i * k + 20, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].Undefined = (bool)PA.FromPIF(offset + i * k + 20, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusFireSupervisory = (bool)PA.FromPIF(offset + i * k + 21, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].ExtraAccount = (bool)PA.FromPIF(offset + i * k + 21, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].LowSignalStrength = (bool)PA.FromPIF(offset + i * k + 21, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFRcvrTamper = (bool)PA.FromPIF(offset + i * k + 21, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFRcvrRestoreFromTamper = (bool)PA.FromPIF(offset + i * k + 21, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusFireAlarm = (bool)PA.FromPIF(offset + i * k + 21, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusFireTrouble = (bool)PA.FromPIF(offset + i * k + 21, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].RFInterferenceRestoration = (bool)PA.FromPIF(offset + i * k + 21, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusRFBatteryLow = (bool)PA.FromPIF(offset + i * k + 22, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusRFTamperAlarm = (bool)PA.FromPIF(offset + i * k + 22, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusRFTamperTrouble = (bool)PA.FromPIF(offset + i * k + 22, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SensorTrouble = (bool)PA.FromPIF(offset + i * k + 22, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].SensorTroubleRestore = (bool)PA.FromPIF(offset + i * k + 22, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusFireMissing = (bool)PA.FromPIF(offset + i * k + 22, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusMissingAlarm = (bool)PA.FromPIF(offset + i * k + 22, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusMissingTrouble = (bool)PA.FromPIF(offset + i * k + 22, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusDoorForced = (bool)PA.FromPIF(offset + i * k + 23, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].DoorLocked = (bool)PA.FromPIF(offset + i * k + 23, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].MissingFireSupervisory = (bool)PA.FromPIF(offset + i * k + 23, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].MissingSupervisoryNonFire = (bool)PA.FromPIF(offset + i * k + 23, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusMissingFireSupervisory = (bool)PA.FromPIF(offset + i * k + 23, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusMissingSupervisoryNonFire = (bool)PA.FromPIF(offset + i * k + 23, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].StatusDoorLeftOpen = (bool)PA.FromPIF(offset + i * k + 23, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[i].FailToExecute = (bool)PA.FromPIF(offset + i * k + 23, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 9073;
            k = 11;
            for (i = 0; i < Skeds.Count(); i++)
            {
                try { Skeds[i].XOH = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Sunday = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Monday = (bool)PA.FromPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Tuesday = (bool)PA.FromPIF(offset + i * k, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Wednesday = (bool)PA.FromPIF(offset + i * k, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Thursday = (bool)PA.FromPIF(offset + i * k, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Friday = (bool)PA.FromPIF(offset + i * k, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Saturday = (bool)PA.FromPIF(offset + i * k, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].HolidayIndex0 = (bool)PA.FromPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].HolidayIndex1 = (bool)PA.FromPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].HolidayIndex2 = (bool)PA.FromPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].HolidayIndex3 = (bool)PA.FromPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].DateMonth = (byte)PA.FromPIF(offset + i * k + 1, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].DateDay = (byte)PA.FromPIF(offset + i * k + 2, 31, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].TimeEditAkaAllowSkedEdit = (bool)PA.FromPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Reserved = (byte)PA.FromPIF(offset + i * k + 3, 112, 3, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].TimeUpperNibbleOf12BitMinuteOfDay = (byte)PA.FromPIF(offset + i * k + 3, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].TimeLowerByteOf12BitMinuteOfDay = (byte)PA.FromPIF(offset + i * k + 4, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].FunctionCode = (byte)PA.FromPIF(offset + i * k + 5, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Parameter1 = (byte)PA.FromPIF(offset + i * k + 6, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Parameter2 = (byte)PA.FromPIF(offset + i * k + 7, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Parameter3 = (byte)PA.FromPIF(offset + i * k + 8, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Parameter4 = (byte)PA.FromPIF(offset + i * k + 9, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[i].Parameter5 = (byte)PA.FromPIF(offset + i * k + 10, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 9777;
            k = 3;
            for (i = 0; i < Shortcuts.Count(); i++)
            {
                try { Shortcuts[i].UITaskIndex = (ShortcutsItem.UITaskIndexEnum)(byte)PA.FromPIF(offset + i * k, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum1 = (bool)PA.FromPIF(offset + i * k + 1, 32768, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum2 = (bool)PA.FromPIF(offset + i * k + 1, 16384, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum3 = (bool)PA.FromPIF(offset + i * k + 1, 8192, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum4 = (bool)PA.FromPIF(offset + i * k + 1, 4096, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum5 = (bool)PA.FromPIF(offset + i * k + 1, 2048, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum6 = (bool)PA.FromPIF(offset + i * k + 1, 1024, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum7 = (bool)PA.FromPIF(offset + i * k + 1, 512, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum8 = (bool)PA.FromPIF(offset + i * k + 1, 256, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum9 = (bool)PA.FromPIF(offset + i * k + 2, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum10 = (bool)PA.FromPIF(offset + i * k + 2, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum11 = (bool)PA.FromPIF(offset + i * k + 2, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum12 = (bool)PA.FromPIF(offset + i * k + 2, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum13 = (bool)PA.FromPIF(offset + i * k + 2, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum14 = (bool)PA.FromPIF(offset + i * k + 2, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum15 = (bool)PA.FromPIF(offset + i * k + 2, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[i].AvailableOnSDI2KeypadNum16 = (bool)PA.FromPIF(offset + i * k + 2, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 9873;
            k = 4;
            for (i = 0; i < Levels.Count(); i++)
            {
                try { Levels[i].CommandFunctionEnable = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].PasscodeRequired = (bool)PA.FromPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel1 = (bool)PA.FromPIF(offset + i * k + 2, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel2 = (bool)PA.FromPIF(offset + i * k + 2, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel3 = (bool)PA.FromPIF(offset + i * k + 2, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel4 = (bool)PA.FromPIF(offset + i * k + 2, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel5 = (bool)PA.FromPIF(offset + i * k + 2, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel6 = (bool)PA.FromPIF(offset + i * k + 2, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel7 = (bool)PA.FromPIF(offset + i * k + 2, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel8 = (bool)PA.FromPIF(offset + i * k + 3, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel9 = (bool)PA.FromPIF(offset + i * k + 3, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel10 = (bool)PA.FromPIF(offset + i * k + 3, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel11 = (bool)PA.FromPIF(offset + i * k + 3, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel12 = (bool)PA.FromPIF(offset + i * k + 3, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel13 = (bool)PA.FromPIF(offset + i * k + 3, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel14 = (bool)PA.FromPIF(offset + i * k + 3, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[i].AuthorityLevel15Installer = (bool)PA.FromPIF(offset + i * k + 3, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 10193;
            k = 20;
            for (i = 0; i < UserClass.Count(); i++)
            {
                try { UserClass[i].Passcode = (string)PA.FromPIF(offset + i * k, 15, 24, PIFTypes.PackedBCD); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { UserClass[i].UserGroup = (byte)PA.FromPIF(offset + i * k + 3, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { ((_UserClassItem)UserClass[i]).AreaLevels = (int[])PA.FromPIF(offset + i * k + 4, 15, 128, PIFTypes.PackedTelephoneNumberBCD); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 30193;
            k = 13;
            for (i = 0; i < Door.Count(); i++)
            {
                try { Door[i].EnableDoor = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].RTEStrikeShuntEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].HoldDoorOpenAtDisarm = (bool)PA.FromPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].Reserved = (bool)PA.FromPIF(offset + i * k, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DeactivateStrikeOnOpen = (bool)PA.FromPIF(offset + i * k, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DisarmOnOpen = (bool)PA.FromPIF(offset + i * k, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].RTXStrikeShuntEnable = (bool)PA.FromPIF(offset + i * k, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].FireUnlock = (bool)PA.FromPIF(offset + i * k, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].AccessGrantedEvents = (bool)PA.FromPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].AccessDenyEvents = (bool)PA.FromPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DoorLeftOpenEvents = (bool)PA.FromPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].Reserved1 = (bool)PA.FromPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].RTEShuntOnly = (bool)PA.FromPIF(offset + i * k + 1, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].RTEEvent = (bool)PA.FromPIF(offset + i * k + 1, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].REXEvent = (bool)PA.FromPIF(offset + i * k + 1, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].REXShuntOnly = (bool)PA.FromPIF(offset + i * k + 1, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].CardFormat = (DoorItem.CardTypeEnum)(byte)PA.FromPIF(offset + i * k + 2, 240, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].CloseDebounceCount = (byte)PA.FromPIF(offset + i * k + 2, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].Reader1AreaEntry = (byte)PA.FromPIF(offset + i * k + 3, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DoorStrikePeriod = (byte)PA.FromPIF(offset + i * k + 4, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DoorBuzzPeriod = (byte)PA.FromPIF(offset + i * k + 5, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DoorEntryPeriod = (byte)PA.FromPIF(offset + i * k + 6, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DoorWarnEntryPeriod = (byte)PA.FromPIF(offset + i * k + 7, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].DoorContactPointNum = (byte)PA.FromPIF(offset + i * k + 8, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].InterlockPointNum = (byte)PA.FromPIF(offset + i * k + 9, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].CustomFunction = (bool)PA.FromPIF(offset + i * k + 10, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].CustomFunctionIndex = (byte)PA.FromPIF(offset + i * k + 10, 127, 7, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].WhichKeypadScopeToFollow = (byte)PA.FromPIF(offset + i * k + 11, 240, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].OpenDebounceCount = (byte)PA.FromPIF(offset + i * k + 11, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[i].FollowKeypadScopeEnable = (bool)PA.FromPIF(offset + i * k + 12, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 30297;
            k = 9;
            for (i = 0; i < Printers.Count(); i++)
            {
                try { Printers[i].PrinterSupervised = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved1 = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved2 = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved3 = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved4 = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved5 = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved6 = (bool)PA.FromPIF(offset + i * k, 0, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved7 = (byte)PA.FromPIF(offset + i * k + 1, 248, 5, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].PrinterScope = (PrintersItem.PrinterScopeEnum)(byte)PA.FromPIF(offset + i * k + 1, 7, 3, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved8 = (byte)PA.FromPIF(offset + i * k + 2, 224, 3, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].AreaAssigned = (byte)PA.FromPIF(offset + i * k + 2, 31, 5, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].FireEvents = (bool)PA.FromPIF(offset + i * k + 3, 32768, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].BurglarEvents = (bool)PA.FromPIF(offset + i * k + 3, 16384, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].AccessEvents = (bool)PA.FromPIF(offset + i * k + 3, 8192, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].UserEvents = (bool)PA.FromPIF(offset + i * k + 3, 4096, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].TestEvents = (bool)PA.FromPIF(offset + i * k + 3, 2048, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].DiagnosticEvents = (bool)PA.FromPIF(offset + i * k + 3, 1024, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].AutoFunctionEvents = (bool)PA.FromPIF(offset + i * k + 3, 512, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].RPSEvents = (bool)PA.FromPIF(offset + i * k + 3, 256, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].PointEvents = (bool)PA.FromPIF(offset + i * k + 4, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].UserChangeEvents = (bool)PA.FromPIF(offset + i * k + 4, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].AltCommEvents = (bool)PA.FromPIF(offset + i * k + 4, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].PremiseRFEvents = (bool)PA.FromPIF(offset + i * k + 4, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].OutputEvents = (bool)PA.FromPIF(offset + i * k + 4, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved9 = (bool)PA.FromPIF(offset + i * k + 4, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved10 = (bool)PA.FromPIF(offset + i * k + 4, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Reserved11 = (bool)PA.FromPIF(offset + i * k + 4, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area1InScope = (bool)PA.FromPIF(offset + i * k + 5, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area2InScope = (bool)PA.FromPIF(offset + i * k + 5, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area3InScope = (bool)PA.FromPIF(offset + i * k + 5, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area4InScope = (bool)PA.FromPIF(offset + i * k + 5, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area5InScope = (bool)PA.FromPIF(offset + i * k + 5, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area6InScope = (bool)PA.FromPIF(offset + i * k + 5, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area7InScope = (bool)PA.FromPIF(offset + i * k + 5, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area8InScope = (bool)PA.FromPIF(offset + i * k + 5, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area9InScope = (bool)PA.FromPIF(offset + i * k + 6, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area10InScope = (bool)PA.FromPIF(offset + i * k + 6, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area11InScope = (bool)PA.FromPIF(offset + i * k + 6, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area12InScope = (bool)PA.FromPIF(offset + i * k + 6, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area13InScope = (bool)PA.FromPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area14InScope = (bool)PA.FromPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area15InScope = (bool)PA.FromPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area16InScope = (bool)PA.FromPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area17InScope = (bool)PA.FromPIF(offset + i * k + 7, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area18InScope = (bool)PA.FromPIF(offset + i * k + 7, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area19InScope = (bool)PA.FromPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area20InScope = (bool)PA.FromPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area21InScope = (bool)PA.FromPIF(offset + i * k + 7, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area22InScope = (bool)PA.FromPIF(offset + i * k + 7, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area23InScope = (bool)PA.FromPIF(offset + i * k + 7, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area24InScope = (bool)PA.FromPIF(offset + i * k + 7, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area25InScope = (bool)PA.FromPIF(offset + i * k + 8, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area26InScope = (bool)PA.FromPIF(offset + i * k + 8, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area27InScope = (bool)PA.FromPIF(offset + i * k + 8, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area28InScope = (bool)PA.FromPIF(offset + i * k + 8, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area29InScope = (bool)PA.FromPIF(offset + i * k + 8, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area30InScope = (bool)PA.FromPIF(offset + i * k + 8, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area31InScope = (bool)PA.FromPIF(offset + i * k + 8, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[i].Area32InScope = (bool)PA.FromPIF(offset + i * k + 8, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 30324;
            try { AuxParameters.SuperviseSDI80 = (bool)PA.FromPIF(offset, 2, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.AutomationDevice = (AuxParametersItem.AutomationDeviceEnum)(byte)PA.FromPIF(offset + 1, 7, 3, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.DefaultStatusPollRateForHomeAutomation = (byte)PA.FromPIF(offset + 2, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RPSOverNetwork = (bool)PA.FromPIF(offset + 3, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RPSAddressVerification = (bool)PA.FromPIF(offset + 4, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EarlyAmbushTime = (byte)PA.FromPIF(offset + 18, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EnableEnhancedCommunications = (bool)PA.FromPIF(offset + 19, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.SecondAmbushCode = (bool)PA.FromPIF(offset + 19, 2, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.LowBatteryResound = (AuxParametersItem.LowBatteryResoundEnum)(byte)PA.FromPIF(offset + 20, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.CallForServiceText = (string)PA.FromPIF(offset + 25, 255, 168, PIFTypes.AlphaWithNull); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath1 = (int)PA.FromPIF(offset + 50, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath2 = (int)PA.FromPIF(offset + 52, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath3 = (int)PA.FromPIF(offset + 54, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath4 = (int)PA.FromPIF(offset + 56, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath1 = (int)PA.FromPIF(offset + 58, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath2 = (int)PA.FromPIF(offset + 60, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath3 = (int)PA.FromPIF(offset + 62, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath4 = (int)PA.FromPIF(offset + 64, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath1 = (byte)PA.FromPIF(offset + 66, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath2 = (byte)PA.FromPIF(offset + 67, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath3 = (byte)PA.FromPIF(offset + 68, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath4 = (byte)PA.FromPIF(offset + 69, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RPSPathPortNumber = (int)PA.FromPIF(offset + 90, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.CrossZoneTimer = (byte)PA.FromPIF(offset + 92, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.CrystalTimeAdjust = (bool)PA.FromPIF(offset + 117, 128, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PartOnOutput = (bool)PA.FromPIF(offset + 117, 64, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EarlyAreaArmedOutput = (bool)PA.FromPIF(offset + 117, 32, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FireSummaryOutputSustain = (bool)PA.FromPIF(offset + 117, 16, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG1SameNetwork = (bool)PA.FromPIF(offset + 117, 8, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG2SameNetwork = (bool)PA.FromPIF(offset + 117, 4, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG3SameNetwork = (bool)PA.FromPIF(offset + 117, 2, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG4SameNetwork = (bool)PA.FromPIF(offset + 117, 1, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EnableAntireplayPath1 = (bool)PA.FromPIF(offset + 118, 64, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EnableAntireplayPath2 = (bool)PA.FromPIF(offset + 118, 32, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EnableAntireplayPath3 = (bool)PA.FromPIF(offset + 118, 16, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EnableAntireplayPath4 = (bool)PA.FromPIF(offset + 118, 8, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RemoteWarning = (bool)PA.FromPIF(offset + 118, 4, 1, PIFTypes.TrueFalse); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FireSupervisionRestoralType = (AuxParametersItem.FireSupervisionRestoralTypeEnum)(byte)PA.FromPIF(offset + 118, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FireTroubleResound = (byte)PA.FromPIF(offset + 120, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path1PortNumber = (int)PA.FromPIF(offset + 130, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path2PortNumber = (int)PA.FromPIF(offset + 132, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path3PortNumber = (int)PA.FromPIF(offset + 134, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path4PortNumber = (int)PA.FromPIF(offset + 136, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PasscodeLengthSIA = (byte)PA.FromPIF(offset + 138, 15, 4, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.SwingerBypassCountSIA = (byte)PA.FromPIF(offset + 138, 240, 4, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.AlarmEventAbortWindowSIA = (byte)PA.FromPIF(offset + 139, 255, 8, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.NetworkAddressFormatRoute1 = (byte)PA.FromPIF(offset + 140, 192, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.NetworkAddressFormatRoute2 = (byte)PA.FromPIF(offset + 140, 48, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.NetworkAddressFormatRoute3 = (byte)PA.FromPIF(offset + 140, 12, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.NetworkAddressFormatRoute4 = (byte)PA.FromPIF(offset + 140, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.NetworkAddressFormatRPS = (byte)PA.FromPIF(offset + 141, 3, 2, PIFTypes.UnsignedNumeric); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            offset = 30468;
            k = 12;
            for (i = 0; i < UserNames.Count(); i++)
            {
                try { UserNames[i].UserText = (string)PA.FromPIF(offset + i * k, 255, 96, PIFTypes.Alpha); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 42468;
            k = 5;
            for (i = 0; i < TokenTable.Count(); i++)
            {
                try { TokenTable[i].UserToken = (byte[])PA.FromPIF(offset + i * k, 255, 40, PIFTypes.HexString); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 47468;
            k = 10;
            for (i = 0; i < LegacyKeypad.Count(); i++)
            {
                try { LegacyKeypad[i].Supervised = (bool)PA.FromPIF(offset + i * k, 32768, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].ATMEnabledEnhancedKeypad = (bool)PA.FromPIF(offset + i * k, 16384, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].FireKeypadUsedToBeIdleTextScrollLock = (bool)PA.FromPIF(offset + i * k, 8192, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].AbortAnnunciation = (bool)PA.FromPIF(offset + i * k, 4096, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].CancelAnnunciation = (bool)PA.FromPIF(offset + i * k, 2048, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].EntryTone = (bool)PA.FromPIF(offset + i * k, 1024, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].ExitTone = (bool)PA.FromPIF(offset + i * k, 512, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].TroubleTone = (bool)PA.FromPIF(offset + i * k, 256, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].PasscodeFollowsScope = (bool)PA.FromPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].CloseDoorNumDisplaySound = (bool)PA.FromPIF(offset + i * k + 1, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].PleaseArmNowSoundAkaArmAreaWarningTone = (bool)PA.FromPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].KeypadScope = (LegacyKeypadItem.ScopeEnum)(byte)PA.FromPIF(offset + i * k + 2, 7, 3, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].PasscodeEnterFunction = (LegacyKeypadItem.PasscodeEnterFunctionEnum)(byte)PA.FromPIF(offset + i * k + 3, 224, 3, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].AreaAssignedNumber = (byte)PA.FromPIF(offset + i * k + 3, 31, 5, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].DoorAssignedNumber = (byte)PA.FromPIF(offset + i * k + 4, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].EnterKeyOutput = (byte)PA.FromPIF(offset + i * k + 5, 255, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area1InScope = (bool)PA.FromPIF(offset + i * k + 6, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area2InScope = (bool)PA.FromPIF(offset + i * k + 6, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area3InScope = (bool)PA.FromPIF(offset + i * k + 6, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area4InScope = (bool)PA.FromPIF(offset + i * k + 6, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area5InScope = (bool)PA.FromPIF(offset + i * k + 6, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area6InScope = (bool)PA.FromPIF(offset + i * k + 6, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area7InScope = (bool)PA.FromPIF(offset + i * k + 6, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area8InScope = (bool)PA.FromPIF(offset + i * k + 6, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area9InScope = (bool)PA.FromPIF(offset + i * k + 7, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area10InScope = (bool)PA.FromPIF(offset + i * k + 7, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area11InScope = (bool)PA.FromPIF(offset + i * k + 7, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area12InScope = (bool)PA.FromPIF(offset + i * k + 7, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area13InScope = (bool)PA.FromPIF(offset + i * k + 7, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area14InScope = (bool)PA.FromPIF(offset + i * k + 7, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area15InScope = (bool)PA.FromPIF(offset + i * k + 7, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area16InScope = (bool)PA.FromPIF(offset + i * k + 7, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area17InScope = (bool)PA.FromPIF(offset + i * k + 8, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area18InScope = (bool)PA.FromPIF(offset + i * k + 8, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area19InScope = (bool)PA.FromPIF(offset + i * k + 8, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area20InScope = (bool)PA.FromPIF(offset + i * k + 8, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area21InScope = (bool)PA.FromPIF(offset + i * k + 8, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area22InScope = (bool)PA.FromPIF(offset + i * k + 8, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area23InScope = (bool)PA.FromPIF(offset + i * k + 8, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area24InScope = (bool)PA.FromPIF(offset + i * k + 8, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area25InScope = (bool)PA.FromPIF(offset + i * k + 9, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area26InScope = (bool)PA.FromPIF(offset + i * k + 9, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area27InScope = (bool)PA.FromPIF(offset + i * k + 9, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area28InScope = (bool)PA.FromPIF(offset + i * k + 9, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area29InScope = (bool)PA.FromPIF(offset + i * k + 9, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area30InScope = (bool)PA.FromPIF(offset + i * k + 9, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area31InScope = (bool)PA.FromPIF(offset + i * k + 9, 2, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[i].Area32InScope = (bool)PA.FromPIF(offset + i * k + 9, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 47628;
            try { NetworkAddress.NetworkAddressDestinationForPath1 = (string)PA.FromPIF(offset, 0, 2048, PIFTypes.AlphaWithNull); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForPath2 = (string)PA.FromPIF(offset + 256, 0, 2048, PIFTypes.AlphaWithNull); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForPath3 = (string)PA.FromPIF(offset + 512, 0, 2048, PIFTypes.AlphaWithNull); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForPath4 = (string)PA.FromPIF(offset + 768, 0, 2048, PIFTypes.AlphaWithNull); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForRPSPerCommand43AndCallback = (string)PA.FromPIF(offset + 1024, 0, 2048, PIFTypes.AlphaWithNull); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            offset = 48908;
            k = 512;
            for (i = 0; i < EthernetCommunicatorModule.Count(); i++)
            {
                try { EthernetCommunicatorModule[i].CommunicatorModuleTamperEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].DHCPEnable = (bool)PA.FromPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv6Mode = (bool)PA.FromPIF(offset + i * k, 8, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].NetworkConfigurationPortProgrammingEnableB420Only = (bool)PA.FromPIF(offset + i * k, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].UPnPEnable = (bool)PA.FromPIF(offset + i * k + 1, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].EnableEncryption = (bool)PA.FromPIF(offset + i * k + 1, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].WebAccessEnableB420Only = (bool)PA.FromPIF(offset + i * k + 1, 16, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].FirmwareUpgradeEnableB420Only = (bool)PA.FromPIF(offset + i * k + 1, 4, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv4Address = (int)PA.FromPIF(offset + i * k + 2, 0, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv4SubnetMask = (int)PA.FromPIF(offset + i * k + 6, 0, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv4DefaultGateway = (int)PA.FromPIF(offset + i * k + 10, 0, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv4DNSServerIPAddress = (int)PA.FromPIF(offset + i * k + 14, 0, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].ReservedIPv6Address = (byte[])PA.FromPIF(offset + i * k + 18, 0, 128, PIFTypes.HexString); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].ReservedIPv6SubnetPrefixLength = (byte)PA.FromPIF(offset + i * k + 34, 127, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].ReservedIPv6DefaultGateway = (byte[])PA.FromPIF(offset + i * k + 35, 0, 128, PIFTypes.HexString); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv6DNSServerIPAddress = (byte[])PA.FromPIF(offset + i * k + 51, 0, 128, PIFTypes.HexString); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].LocalPortNumber = (int)PA.FromPIF(offset + i * k + 67, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].HTTPPortNumberB420Only = (int)PA.FromPIF(offset + i * k + 69, 65535, 16, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].ArpCacheTimeout = (int)PA.FromPIF(offset + i * k + 71, 1023, 16, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].AESKeySizeInBits = (byte)PA.FromPIF(offset + i * k + 74, 3, 8, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].AESKeyData = (byte[])PA.FromPIF(offset + i * k + 75, 0, 256, PIFTypes.HexString); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].WebLoginPasswordB420Only = (string)PA.FromPIF(offset + i * k + 139, 0, 80, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].UnitHostname = (string)PA.FromPIF(offset + i * k + 165, 0, 512, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].UnitDescription = (string)PA.FromPIF(offset + i * k + 229, 0, 160, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].TCPKeepAliveTime = (string)PA.FromPIF(offset + i * k + 249, 255, 8, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[i].IPv4TestAddress = (string)PA.FromPIF(offset + i * k + 250, 0, 2048, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 50444;
            k = 1;
            for (i = 0; i < OctoInput.Count(); i++)
            {
                try { OctoInput[i].OctoInputEnclosureTamperEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 50468;
            k = 1;
            for (i = 0; i < OctoOutput.Count(); i++)
            {
                try { OctoOutput[i].OctoOutputEnclosureTamperEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 50480;
            k = 1;
            for (i = 0; i < PowerSupply.Count(); i++)
            {
                try { PowerSupply[i].PowerSupplyEnable = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PowerSupply[i].PowerSupplyEnclosureTamperEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PowerSupply[i].OneOrTwoBatteries = (bool)PA.FromPIF(offset + i * k, 32, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 50488;
            k = 1;
            for (i = 0; i < OutputDestination.Count(); i++)
            {
                try { OutputDestination[i].Destination = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 50616;
            k = 8;
            for (i = 0; i < UserRfid.Count(); i++)
            {
                try { UserRfid[i].RfidUser = (int)PA.FromPIF(offset + i * k, 0, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { UserRfid[i].RFIDAutoLearnedTrueFalse = (bool)PA.FromPIF(offset + i * k + 4, 1, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 58616;
            k = 6;
            for (i = 0; i < RfRepeater.Count(); i++)
            {
                try { RfRepeater[i].RFIDAutoLearnedTrueFalse = (bool)PA.FromPIF(offset + i * k, 128, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfRepeater[i].RfRepeaterEnclosureTamperEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfRepeater[i].RfidRepeater = (int)PA.FromPIF(offset + i * k + 1, 0, 32, PIFTypes.UnsignedNumericMultiByte); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 58664;
            k = 3;
            for (i = 0; i < RfModule.Count(); i++)
            {
                try { RfModule[i].RfEnclosureTamperEnable = (bool)PA.FromPIF(offset + i * k, 64, 1, PIFTypes.TrueFalse); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfModule[i].RfAntiJammingSensitivity = (byte)PA.FromPIF(offset + i * k, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfModule[i].RfSystemSupervisionTime = (RfModuleItem.SystemSupervisionTimeEnum)(byte)PA.FromPIF(offset + i * k + 2, 15, 4, PIFTypes.UnsignedNumeric); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            offset = 58676;
            offset = 59059;
            k = 72;
            for (i = 0; i < DescriptionOnly.Count(); i++)
            {
                try { DescriptionOnly[i].AreaDescription = (string)PA.FromPIF(offset + i * k, 0, 192, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { DescriptionOnly[i].DoorDescription = (string)PA.FromPIF(offset + i * k + 48, 0, 192, PIFTypes.AlphaWithNull); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }

            Datalock.LoadingFromPIF = false;
            foreach (var item in Area) { item.LoadingFromPIF = false; }
            Phone.LoadingFromPIF = false;
            Panel.LoadingFromPIF = false;
            foreach (var item in Windows) { item.LoadingFromPIF = false; }
            foreach (var item in CustomCommand) { item.LoadingFromPIF = false; }
            Holiday.LoadingFromPIF = false;
            foreach (var item in PointIndexCode) { item.LoadingFromPIF = false; }
            foreach (var item in Point) { item.LoadingFromPIF = false; }
            foreach (var item in Route) { item.LoadingFromPIF = false; }
            foreach (var item in Skeds) { item.LoadingFromPIF = false; }
            foreach (var item in Shortcuts) { item.LoadingFromPIF = false; }
            foreach (var item in Levels) { item.LoadingFromPIF = false; }
            foreach (var item in UserClass) { item.LoadingFromPIF = false; }
            foreach (var item in Door) { item.LoadingFromPIF = false; }
            foreach (var item in Printers) { item.LoadingFromPIF = false; }
            AuxParameters.LoadingFromPIF = false;
            foreach (var item in UserNames) { item.LoadingFromPIF = false; }
            foreach (var item in TokenTable) { item.LoadingFromPIF = false; }
            foreach (var item in LegacyKeypad) { item.LoadingFromPIF = false; }
            NetworkAddress.LoadingFromPIF = false;
            foreach (var item in EthernetCommunicatorModule) { item.LoadingFromPIF = false; }
            foreach (var item in OctoInput) { item.LoadingFromPIF = false; }
            foreach (var item in OctoOutput) { item.LoadingFromPIF = false; }
            foreach (var item in PowerSupply) { item.LoadingFromPIF = false; }
            foreach (var item in OutputDestination) { item.LoadingFromPIF = false; }
            foreach (var item in UserRfid) { item.LoadingFromPIF = false; }
            foreach (var item in RfRepeater) { item.LoadingFromPIF = false; }
            foreach (var item in RfModule) { item.LoadingFromPIF = false; }
            foreach (var item in DescriptionOnly) { item.LoadingFromPIF = false; }

            return retVal;
        }
    }
}
