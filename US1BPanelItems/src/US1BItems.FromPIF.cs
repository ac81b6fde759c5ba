using System;
using System.Collections.Generic;
using System.Linq;
using BasePanel;
using BasePanel.PIF;
using US1BPanel.Items.Overrides;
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
        /// Reads every item from RawPIF at the offsets, masks, widths and types ToPIF writes them with.
        /// Items are created anew and loaded with LoadingFromPIF set, so nothing is marked changed.
        /// With ignoreException the messages of fields that fail are returned; otherwise the first failure is thrown.
        /// </summary>
        public override List<string> FromPIF(bool ignoreException)
        {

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
            CellularModule = new CellularModuleItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            PersonalNotification = new PersonalNotificationItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < Keypad.Count(); n++) { Keypad[n] = new KeypadItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < OutputText.Count(); n++) { OutputText[n] = new OutputTextItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < PointExtended.Count(); n++) { PointExtended[n] = new PointExtendedItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            BusDeviceCellular = new BusDeviceCellularItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            Email = new EmailItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true };
            for (int n = 0; n < PersonalNotificationOptions.Count(); n++) { PersonalNotificationOptions[n] = new PersonalNotificationOptionsItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < CellularGprsParameters.Count(); n++) { CellularGprsParameters[n] = new CellularGprsParametersItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < IPCamera.Count(); n++) { IPCamera[n] = new IPCameraItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < DoorDesc.Count(); n++) { DoorDesc[n] = new DoorDescItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < SkedDesc.Count(); n++) { SkedDesc[n] = new SkedDescItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < PointDesc.Count(); n++) { PointDesc[n] = new PointDescItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < PersonalNotificationText.Count(); n++) { PersonalNotificationText[n] = new PersonalNotificationTextItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }

            return ReadPIF(ignoreException);
        }

        /// <summary>
        /// Reads RawPIF into the items that are already set: those FromPIF has just created, or those a
        /// container on the same image layout hands in (the GV4 Step4 one). An empty array and a null item are
        /// skipped, so such a container reads the blocks of its own item classes itself.
        /// </summary>
        public List<string> ReadPIF(bool ignoreException)
        {
            List<string> retVal = new List<string>();
            int byteIdx = 0;
            int byteIdxBase = 0;
            var pif = new PIFAssembler(RawPIF);
            byteIdx = 0;
            try { ((_DatalockItem)Datalock).DataLockCode = (byte[])pif.FromPIF(byteIdx, 0xFFFF, 16, PIFTypes.array8); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Datalock.PifVersionNumber = (_DatalockItem.PIFVersionEnum)(byte)pif.FromPIF(byteIdx + 2, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            byteIdx = 4;
            byteIdxBase = 147;
            for (int j = 0; j < Area.Count(); j++)
            {
                try { Area[j].ForceBypassArmMax = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaOn = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].FailToOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].FailToClose = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AcctOC = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].EarlyAmbushEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].OCInWindow = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].TwoManRule = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].BellTest = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AutoWatchMode = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].SharedArea = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].ExitTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AssociateArea = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].MasterArea = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].UseAccountText = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].DelayRestorals = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].SingleRing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AutoClose = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].ExitTimeRestartSIA = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AllOnNoExitSIA = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].ExitDelayWarningSIA = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].EntryDelayWarningSIA = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].FirePattern = (AreaItem.BellPatternEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0xC0, 2, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].BurgPattern = (AreaItem.BellPatternEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x30, 2, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].SendAreaOpenCloseReports = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].EnablePerimeterOpenCloseReports = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].EnableRestrictedOpenCloseReports = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].EnableDuressPasscodeReports = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].FireTime = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].BurglarTime = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].VerifyTime = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].ExitDelay = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].LatestCloseTime = (AreaItem.LatestCloseTimeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AccountIsOnText = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0xFF, 96, PIFTypes.bit_array); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaNumIsOnText = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0xFF, 96, PIFTypes.bit_array); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaNumNotReadyText = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 96, PIFTypes.bit_array); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaNumIsOffText = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 48, 0xFF, 96, PIFTypes.bit_array); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].ResetSensorsOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 60, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].FireBellOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 61, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AlarmBellOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 62, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].SilentAlarmOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 63, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].DuressOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 64, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].GasBellOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 65, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].GasPattern = (AreaItem.GasBellPatternEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 66, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].WatchModeOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 67, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaArmedOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 68, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].ForcedArmedOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 69, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaFaultOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 70, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].LateToCloseOutputAKAFailToClose = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 71, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].PerimeterFaultOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 72, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AccountNumByte1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 73, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AccountNumByte2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 74, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AccountNumByte3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 75, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AccountNumByte4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 76, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AccountNumByte5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 77, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaNameTextFirstLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 78, 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaNameTextSecondLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 110, 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaOffOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 142, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Area[j].AreaReArmTimer = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 143, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 4708;
            try { Phone.DTMFDialing = (bool)pif.FromPIF(byteIdx, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.TwoPhoneLines = (bool)pif.FromPIF(byteIdx, 0x40, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneSupervisionMessages = (bool)pif.FromPIF(byteIdx, 0x20, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.RPSLineMonitor = (bool)pif.FromPIF(byteIdx, 0x10, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.RPSCallBack = (bool)pif.FromPIF(byteIdx, 0x08, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.ModemBaudRate = (PhoneItem.ModemRateEnum)(byte)pif.FromPIF(byteIdx, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.BuzzOnPhoneFailure = (bool)pif.FromPIF(byteIdx + 1, 0x20, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AlarmOnPhoneFailure = (bool)pif.FromPIF(byteIdx + 1, 0x10, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.LineSniffDebounceTime = (byte)pif.FromPIF(byteIdx + 2, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AnswerArmed = (byte)pif.FromPIF(byteIdx + 3, 0xF0, 4, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AnswerDisarmed = (byte)pif.FromPIF(byteIdx + 3, 0x0F, 4, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone1Format = (PhoneItem.PhoneFormatsEnum)(byte)pif.FromPIF(byteIdx + 4, 0xC0, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone2Format = (PhoneItem.PhoneFormatsEnum)(byte)pif.FromPIF(byteIdx + 4, 0x30, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone3Format = (PhoneItem.PhoneFormatsEnum)(byte)pif.FromPIF(byteIdx + 4, 0x0C, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.Phone4Format = (PhoneItem.PhoneFormatsEnum)(byte)pif.FromPIF(byteIdx + 4, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.AckWaitTimeInvisible = (byte)pif.FromPIF(byteIdx + 6, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum1 = (int[])pif.FromPIF(byteIdx + 11, 0x0F, 96, PIFTypes.packed_bcd); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum2 = (int[])pif.FromPIF(byteIdx + 23, 0x0F, 96, PIFTypes.packed_bcd); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum3 = (int[])pif.FromPIF(byteIdx + 35, 0x0F, 96, PIFTypes.packed_bcd); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneNum4 = (int[])pif.FromPIF(byteIdx + 47, 0x0F, 96, PIFTypes.packed_bcd); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.RPSPhoneNum = (int[])pif.FromPIF(byteIdx + 59, 0x0F, 96, PIFTypes.packed_bcd); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Phone.PhoneFailOutput = (byte)pif.FromPIF(byteIdx + 71, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            byteIdx = 4780;
            try { Panel.CancelReports = (bool)pif.FromPIF(byteIdx, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.EnableULCanadaCompliance = (bool)pif.FromPIF(byteIdx, 0x40, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ExpandedTestReport = (bool)pif.FromPIF(byteIdx, 0x20, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.OnSiteAuthorizationForRemoteFirmwareUpdate = (bool)pif.FromPIF(byteIdx, 0x10, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACTagAlong = (bool)pif.FromPIF(byteIdx, 0x08, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BuzzOnACBatFail = (bool)pif.FromPIF(byteIdx, 0x04, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DuressOption = (PanelItem.DuressOptionEnum)(byte)pif.FromPIF(byteIdx, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.PersonalNotificationAttempts = (byte)pif.FromPIF(byteIdx + 1, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.EnclosureTamperEnableUS1BOnly = (bool)pif.FromPIF(byteIdx + 2, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailRestoralOnOccurrence = (bool)pif.FromPIF(byteIdx + 3, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedSecondLanguageCustomText = (bool)pif.FromPIF(byteIdx + 3, 0x40, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BatteryFailRestoralReport = (bool)pif.FromPIF(byteIdx + 3, 0x20, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ManualSilentAlarmAudibleOnCommTrouble = (bool)pif.FromPIF(byteIdx + 3, 0x10, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.AutoCallIfLogThreshold = (bool)pif.FromPIF(byteIdx + 3, 0x08, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeDST = (bool)pif.FromPIF(byteIdx + 3, 0x04, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SixHour12HourACFailReport = (PanelItem.SixTwelveACFailReportEnum)(byte)pif.FromPIF(byteIdx + 3, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailTime = (int)pif.FromPIF(byteIdx + 4, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailureOutput = (byte)pif.FromPIF(byteIdx + 6, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BatteryTroubleOutput = (byte)pif.FromPIF(byteIdx + 7, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.LogThresholdOutput = (byte)pif.FromPIF(byteIdx + 8, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryFireOutput = (byte)pif.FromPIF(byteIdx + 9, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryAlarmOutput = (byte)pif.FromPIF(byteIdx + 10, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryFireTroubleOutput = (byte)pif.FromPIF(byteIdx + 11, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryFireSupervisoryOutput = (byte)pif.FromPIF(byteIdx + 12, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryTroubleOutput = (byte)pif.FromPIF(byteIdx + 13, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryBurgSupervisoryOutput = (byte)pif.FromPIF(byteIdx + 14, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ACFailDisplay = (byte)pif.FromPIF(byteIdx + 16, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.LogThresholdCount = (int)pif.FromPIF(byteIdx + 17, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedOldRPSPasscode = (int[])pif.FromPIF(byteIdx + 19, 0x0F, 40, PIFTypes.packed_bcd); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedForSDIConnector1Protocol = (byte)pif.FromPIF(byteIdx + 24, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedForSDIConnector2Protocol = (byte)pif.FromPIF(byteIdx + 25, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedForSDIConnector3Protocol = (byte)pif.FromPIF(byteIdx + 26, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryGasOutput = (byte)pif.FromPIF(byteIdx + 27, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryGasSupervisoryOutput = (byte)pif.FromPIF(byteIdx + 28, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.SummaryGasTroubleOutput = (byte)pif.FromPIF(byteIdx + 29, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.WirelessModuleType = (PanelItem.WirelessModuleTypeEnum)(byte)pif.FromPIF(byteIdx + 30, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.WirelessKeyfobFunctionACustomFunctionNumber = (byte)pif.FromPIF(byteIdx + 31, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.WirelessKeyfobFunctionBCustomFunctionNumber = (byte)pif.FromPIF(byteIdx + 32, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.WirelessKeyfobPanicOptions = (PanelItem.KeyfobPanicEnum)(byte)pif.FromPIF(byteIdx + 35, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.AKeyResponse = (PanelItem.KeyResponseEnum)(byte)pif.FromPIF(byteIdx + 36, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.AKeyCustomFunction = (byte)pif.FromPIF(byteIdx + 37, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BKeyResponse = (PanelItem.KeyResponseEnum)(byte)pif.FromPIF(byteIdx + 38, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.BKeyCustomFunction = (byte)pif.FromPIF(byteIdx + 39, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.CKeyResponse = (PanelItem.KeyResponseEnum)(byte)pif.FromPIF(byteIdx + 40, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.CKeyCustomFunction = (byte)pif.FromPIF(byteIdx + 41, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ReservedForSecondLanguage = (byte)pif.FromPIF(byteIdx + 42, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.RpsPasscode = (string)pif.FromPIF(byteIdx + 43, 0xFF, 192, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.AutomationPasscode = (string)pif.FromPIF(byteIdx + 67, 0xFF, 192, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.ApplicationAppPasscode = (string)pif.FromPIF(byteIdx + 91, 0xFF, 192, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.CallForServiceTextFirstLanguage = (string)pif.FromPIF(byteIdx + 115, 0xFF, 256, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.CallForServiceTextSecondLanguage = (string)pif.FromPIF(byteIdx + 147, 0xFF, 256, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.TimeSynchronizationRouteGroup = (PanelItem.TimeSyncRouteGroupEnum)(byte)pif.FromPIF(byteIdx + 179, 0x0F, 4, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.TimeZoneOffsetFromUTCInMinutes = (int)pif.FromPIF(byteIdx + 180, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeBeginWeek = (byte)pif.FromPIF(byteIdx + 182, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeBeginMonth = (byte)pif.FromPIF(byteIdx + 183, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeBeginDayOfWeek = (byte)pif.FromPIF(byteIdx + 184, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeBeginHour = (byte)pif.FromPIF(byteIdx + 185, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeBeginMinute = (byte)pif.FromPIF(byteIdx + 186, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeEndWeek = (byte)pif.FromPIF(byteIdx + 187, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeEndMonth = (byte)pif.FromPIF(byteIdx + 188, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeEndDayOfWeek = (byte)pif.FromPIF(byteIdx + 189, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeEndHour = (byte)pif.FromPIF(byteIdx + 190, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { Panel.DaylightSavingTimeEndMinute = (byte)pif.FromPIF(byteIdx + 191, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            byteIdx = 5005;
            byteIdxBase = 3;
            for (int j = 0; j < Windows.Count(); j++)
            {
                try { Windows[j].StartStopTimes = (int)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 24, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 5077;
            byteIdxBase = 100;
            for (int j = 0; j < CustomCommand.Count(); j++)
            {
                try { CustomCommand[j].CustomFunctionTextFirstLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 144, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].CustomFunctionTextSecondLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0xFF, 144, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].FunctionCode1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter1_1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 37, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter1_2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 38, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter1_3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 39, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter1_4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 40, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter1_5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 41, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].FunctionCode2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 42, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter2_1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 43, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter2_2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 44, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter2_3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 45, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter2_4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 46, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter2_5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 47, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].FunctionCode3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 48, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter3_1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 49, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter3_2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 50, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter3_3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 51, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter3_4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 52, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter3_5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 53, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].FunctionCode4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 54, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter4_1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 55, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter4_2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 56, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter4_3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 57, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter4_4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 58, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter4_5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 59, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].FunctionCode5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 60, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter5_1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 61, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter5_2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 62, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter5_3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 63, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter5_4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 64, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter5_5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 65, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].FunctionCode6 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 66, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter6_1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 67, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter6_2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 68, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter6_3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 69, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter6_4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 70, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CustomCommand[j].Parameter6_5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 71, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 6677;
            try { Holiday.Holidays = (bool)pif.FromPIF(byteIdx, 0x80, 1464, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            byteIdx = 6860;
            byteIdxBase = 21;
            for (int j = 0; j < PointIndexCode.Count(); j++)
            {
                try { PointIndexCode[j].LocalArmed = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].LocalDisarmed = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].FollowerSeeNotes = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].PointType = (PointIndexCodeItem.PointTypeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].SwingerBypass = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].ForceReturnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].AudibleAfterFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].RingUntilRestored = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].DisplayOnFault = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].BypassReturnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].Resetable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].AlarmVerification = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].Invisible = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].BypassablePoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].BypassReportAtClose = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].BypassReportAtOccurrence = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].EntryTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].WatchPoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].BellPowerAkaSilentBell = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].CrossZoneEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].OptionEntryDelay = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].ArmedShortResponse = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].ArmedOpenResponse = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].ArmedMissingResponse = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].DisarmedShortResponse = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].DisarmedOpenResponse = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].DisarmedMissingResponse = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].OutputResponseCode = (PointIndexCodeItem.PointOutputResponseEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0xC0, 2, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].Restorals = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].AlarmAbortSIA = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].BuzzOnFaultResponse = (PointIndexCodeItem.PointBuzzOnFaultEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x03, 2, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].RfPointSupervisionTime = (PointIndexCodeItem.RFPointSupervisionTimeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].CustomFunctionNumber = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].DelayResponseArmed = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].DelayResponseDisarmed = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PointIndexCode[j].MonitorDelay = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 7532;
            byteIdxBase = 75;
            for (int j = 0; j < Point.Count(); j++)
            {
                try { Point[j].AreaNum = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].PointSource = (PointItem.PointSourceEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xE0, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].PointIndexCode = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 5, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].RfidPoint = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].RFIDAutoLearnedTrueFalse = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].WirelessTransmitterInput1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].WirelessTransmitterInput2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].WirelessTransmitterInput3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].WirelessTransmitterInput4 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].DebounceCount = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].PointOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].PointTextFirstLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Point[j].PointTextSecondLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 42, 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 26132;
            byteIdxBase = 114;
            for (int j = 0; j < Route.Count(); j++)
            {
                try { Route[j].PrimaryPathDevice = (RouteItem.PathDeviceEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BackupPathDevice = (RouteItem.PathDeviceEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].CommFailOutputOnlyRouteGroup1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SendVersionText = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SendOutputText = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SendUserText = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SendPointText = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PersonalNotificationCommTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PersonalNotificationCommRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Skip = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ListenIn = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RPSFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AccessGranted = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Duress = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UserAlarm7 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UserAlarm9 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BypassPoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ForcedPoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireRestorationFromAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireRestorationFromTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Alarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Trouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RestorationFromTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MissingAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MissingTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PointOpening = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PointClosing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ExtraPoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PointBusFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AllPointsTested = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RestorationFromAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireCancel = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UserCodeAdded = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ServiceStart = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ServiceEnd = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SensorReset = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].OutputSet = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].OutputReset = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ForceArm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].CreateStatusReport = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireWalkStart = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireWalkEnd = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].WalkTestStart = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].WalkTestEnd = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FailOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FailClose = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AreaWatch = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].WalkTestPoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ExtendCloseTime = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].NonFireCancel = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Opening = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ForcedClose = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusClose = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Closing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].TestReport = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].LogThreshold = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].LogOverflow = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ParameterChange = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UserCodeTamper = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UserCodeChange = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SkedExecute = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SkedChange = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DateChange = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].TimeChange = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UserLevelSet = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ValidAccess = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].InvalidAccess = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ValidRemote = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].InvalidRemote = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].CommFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].CommRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PhoneFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PhoneRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SDIDeviceFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SDIDeviceRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 13, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ACFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ACRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BatteryMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BatteryLow = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BatteryRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].WatchDogReset = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SupervisoryNonFire = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RemoteReset = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ChecksumFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MemoryFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ReBoot = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ParameterChecksumFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ForcePerimeterInstant = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ForcePerimeterDelay = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusPerimeterInstantArmed = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusPerimeterDelayArmed = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 15, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PerimeterInstant = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PerimeterDelay = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DeleteUser = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PointBusRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFBatteryLow = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFBatteryRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFTamperRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 16, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFRcvrTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved4 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFExtraPoint = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFRcvrRestoreFromTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFInterference = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 17, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved5 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved6 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFTamperAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFTamperTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Reserved7 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].EquipmentRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AssignCard = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DeleteCard = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].CycleDoor = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DoorUnlocked = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DoorSecured = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].NoEntryAccessDenied = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DoorLeftOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DoorRequest = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].NetworkFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].NetworkRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 19, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].NetworkCondition = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].EquipmentFail = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireSupervisoryRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireSupervisoryTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FireSupervisoryTroubleRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusFireSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ExtraAccount = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].LowSignalStrength = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFRcvrTamper = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFRcvrRestoreFromTamper = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusFireAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusFireTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].RFInterferenceRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 21, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusRFBatteryLow = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusRFTamperAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusRFTamperTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SensorTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].SensorTroubleRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusFireMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusMissingAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusMissingTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 22, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusDoorForced = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].DoorLocked = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MissingFireSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MissingSupervisoryNonFire = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusMissingFireSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusMissingSupervisoryNonFire = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusDoorLeftOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].FailToExecute = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 23, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined4 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined5 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined6 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined7 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined8 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 24, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AnalogService = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AnalogRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusAnalogService = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].TestFailed = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ExternalDevice = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].CustomFunctionExecuted = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].LowTemperature = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].LowTemperatureRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 25, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined9 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].UnverifiedEvent = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PrinterStatus = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Abort = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].ServiceRequest = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].OutputState = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].OutputStateRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BypassRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 26, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AlarmSilenced = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AlarmPanelSubstitution = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasRestorationFromAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasRestorationFromTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 27, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasSupervisoryRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].GasAlarmCancel = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusGasAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusGasTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusGasSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusGasMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MedicalAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MedicalAlarmRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 28, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpRestorationFromAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpRestorationFromTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HoldUpSupervisoryRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusHoldUpAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 29, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusHoldUpTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusHoldUpSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusHoldUpMissing = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HighTempAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].HighTempAlarmRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusHighTempAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].WaterAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].WaterAlarmRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 30, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].StatusWaterAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BatteryTrouble = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].BatteryTroubleRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].TamperAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].TamperAlarmRestore = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PanicAlarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PanicAlarmRestoration = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].MissingGasSupervisory = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 31, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined10 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined11 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined12 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined13 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined14 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined15 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined16 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined17 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined18 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined19 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined20 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined21 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined22 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined23 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined24 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined25 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 33, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined26 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined27 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined28 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined29 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined30 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined31 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined32 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].Undefined33 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PersonalNotificationRoute1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 35, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PersonalNotificationRoute2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 36, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PersonalNotificationRoute3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 37, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].PersonalNotificationRoute4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 38, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AESKeySizeInBits = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 39, 0x03, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Route[j].AESKeyData = (byte[])pif.FromPIF(byteIdx + (j * byteIdxBase) + 40, 0x00, 256, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 26588;
            byteIdxBase = 11;
            for (int j = 0; j < Skeds.Count(); j++)
            {
                try { Skeds[j].XOH = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Sunday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Monday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Tuesday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Wednesday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Thursday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Friday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Saturday = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].HolidayIndex0 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].HolidayIndex1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].HolidayIndex2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].HolidayIndex3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].DateMonth = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].DateDay = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].TimeEditAkaAllowSkedEdit = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Reserved = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x70, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].TimeUpperNibbleOf12BitMinuteOfDay = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].TimeLowerByteOf12BitMinuteOfDay = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].FunctionCode = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Parameter1 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Parameter2 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Parameter3 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Parameter4 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Skeds[j].Parameter5 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 27292;
            byteIdxBase = 3;
            for (int j = 0; j < Shortcuts.Count(); j++)
            {
                try { Shortcuts[j].UITaskIndex = (ShortcutsItem.UITaskIndexEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x8000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x4000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x2000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum4 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x1000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum5 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x0800, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum6 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x0400, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum7 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x0200, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum8 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x0100, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum9 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum10 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum11 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum12 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum13 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum14 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum15 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Shortcuts[j].AvailableOnSDI2KeypadNum16 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 27388;
            byteIdxBase = 4;
            for (int j = 0; j < Levels.Count(); j++)
            {
                try { Levels[j].CommandFunctionEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].PasscodeRequired = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel4 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel5 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel6 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel7 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel8 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel9 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel10 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel11 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel12 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel13 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel14 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Levels[j].AuthorityLevel15Installer = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 27708;
            byteIdxBase = 20;
            for (int j = 0; j < UserClass.Count(); j++)
            {
                try { UserClass[j].Passcode = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0F, 24, PIFTypes.bit_24); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { UserClass[j].UserLanguage = (_UserClassItem.LanguageEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x80, 1, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { UserClass[j].UserGroup = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { ((_UserClassItem)UserClass[j]).AreaLevels = (int[])pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 128, PIFTypes.packed_bcd); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 47708;
            byteIdxBase = 13;
            for (int j = 0; j < Door.Count(); j++)
            {
                try { Door[j].EnableDoor = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].RTEStrikeShuntEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].HoldDoorOpenAtDisarm = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].Reserved = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DeactivateStrikeOnOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DisarmOnOpen = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].RTXStrikeShuntEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].FireUnlock = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].AccessGrantedEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].AccessDenyEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DoorLeftOpenEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].Reserved1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].RTEShuntOnly = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].RTEEvent = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].REXEvent = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].REXShuntOnly = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].CardFormat = (DoorItem.CardTypeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].CloseDebounceCount = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].Reader1AreaEntry = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DoorStrikePeriod = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DoorBuzzPeriod = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DoorEntryPeriod = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DoorWarnEntryPeriod = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].DoorContactPointNum = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].InterlockPointNum = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].CustomFunction = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].CustomFunctionIndex = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x7F, 7, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].WhichKeypadScopeToFollow = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].OpenDebounceCount = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Door[j].FollowKeypadScopeEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 47812;
            byteIdxBase = 9;
            for (int j = 0; j < Printers.Count(); j++)
            {
                try { Printers[j].PrinterSupervised = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved1 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved2 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved3 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved4 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved5 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved6 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved7 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0xF8, 5, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].PrinterScope = (PrintersItem.PrinterScopeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x07, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved8 = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xE0, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].AreaAssigned = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x1F, 5, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].FireEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00008000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].BurglarEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00004000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].AccessEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00002000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].UserEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00001000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].TestEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000800, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].DiagnosticEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000400, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].AutoFunctionEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000200, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].RPSEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x00000100, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].PointEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0080, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].UserChangeEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0040, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].AltCommEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0020, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].PremiseRFEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0010, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].OutputEvents = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0008, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved9 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0004, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved10 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0002, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Reserved11 = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0001, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area1InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area2InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area3InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area4InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area5InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area6InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area7InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area8InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area9InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area10InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area11InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area12InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area13InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area14InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area15InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area16InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area17InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area18InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area19InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area20InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area21InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area22InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area23InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area24InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area25InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area26InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area27InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area28InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area29InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area30InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area31InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Printers[j].Area32InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 47839;
            try { AuxParameters.SuperviseSDI80 = (bool)pif.FromPIF(byteIdx, 0x02, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.AutomationDevice = (AuxParametersItem.AutomationDeviceEnum)(byte)pif.FromPIF(byteIdx + 1, 0x07, 3, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.DefaultStatusPollRateForHomeAutomation = (byte)pif.FromPIF(byteIdx + 2, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RPSOverNetwork = (bool)pif.FromPIF(byteIdx + 3, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RPSAddressVerification = (bool)pif.FromPIF(byteIdx + 4, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EarlyAmbushTime = (byte)pif.FromPIF(byteIdx + 18, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EnableEnhancedCommunications = (bool)pif.FromPIF(byteIdx + 19, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.SecondAmbushCode = (bool)pif.FromPIF(byteIdx + 19, 0x02, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.LowBatteryResound = (AuxParametersItem.LowBatteryResoundEnum)(byte)pif.FromPIF(byteIdx + 20, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Mode1AutomationOnBoardEthernetPortNumber = (int)pif.FromPIF(byteIdx + 21, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath1 = (int)pif.FromPIF(byteIdx + 50, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath2 = (int)pif.FromPIF(byteIdx + 52, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath3 = (int)pif.FromPIF(byteIdx + 54, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PollRateHeartbeatForPath4 = (int)pif.FromPIF(byteIdx + 56, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath1 = (int)pif.FromPIF(byteIdx + 58, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath2 = (int)pif.FromPIF(byteIdx + 60, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath3 = (int)pif.FromPIF(byteIdx + 62, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ACKWaitTimeForPath4 = (int)pif.FromPIF(byteIdx + 64, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath1 = (byte)pif.FromPIF(byteIdx + 66, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath2 = (byte)pif.FromPIF(byteIdx + 67, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath3 = (byte)pif.FromPIF(byteIdx + 68, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RetryCountHeartbeatForPath4 = (byte)pif.FromPIF(byteIdx + 69, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RPSPathPortNumber = (int)pif.FromPIF(byteIdx + 90, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.CrossZoneTimer = (byte)pif.FromPIF(byteIdx + 92, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.CrystalTimeAdjust = (bool)pif.FromPIF(byteIdx + 117, 0x80, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PartOnOutput = (bool)pif.FromPIF(byteIdx + 117, 0x40, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.EarlyAreaArmedOutput = (bool)pif.FromPIF(byteIdx + 117, 0x20, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FireSummaryOutputSustain = (bool)pif.FromPIF(byteIdx + 117, 0x10, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG1SameNetwork = (bool)pif.FromPIF(byteIdx + 117, 0x08, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG2SameNetwork = (bool)pif.FromPIF(byteIdx + 117, 0x04, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG3SameNetwork = (bool)pif.FromPIF(byteIdx + 117, 0x02, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RG4SameNetwork = (bool)pif.FromPIF(byteIdx + 117, 0x01, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ReservedEnableAntireplayPath1 = (bool)pif.FromPIF(byteIdx + 118, 0x40, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ReservedEnableAntireplayPath2 = (bool)pif.FromPIF(byteIdx + 118, 0x20, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ReservedEnableAntireplayPath3 = (bool)pif.FromPIF(byteIdx + 118, 0x10, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.ReservedEnableAntireplayPath4 = (bool)pif.FromPIF(byteIdx + 118, 0x08, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.RemoteWarning = (bool)pif.FromPIF(byteIdx + 118, 0x04, 1, PIFTypes.u_bool); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FireSupervisionRestoralType = (AuxParametersItem.FireSupervisionRestoralTypeEnum)(byte)pif.FromPIF(byteIdx + 118, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FireTroubleResound = (byte)pif.FromPIF(byteIdx + 120, 0x03, 2, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path1PortNumber = (int)pif.FromPIF(byteIdx + 130, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path2PortNumber = (int)pif.FromPIF(byteIdx + 132, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path3PortNumber = (int)pif.FromPIF(byteIdx + 134, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.Path4PortNumber = (int)pif.FromPIF(byteIdx + 136, 0xFFFF, 16, PIFTypes.bit_16); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.PasscodeLengthSIA = (byte)pif.FromPIF(byteIdx + 138, 0x0F, 4, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.SwingerBypassCountSIA = (byte)pif.FromPIF(byteIdx + 138, 0xF0, 4, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.AlarmEventAbortWindowSIA = (byte)pif.FromPIF(byteIdx + 139, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.FirstPanelLanguage = (AuxParametersItem.PanelLanguageEnum)(byte)pif.FromPIF(byteIdx + 140, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { AuxParameters.SecondPanelLanguage = (AuxParametersItem.PanelLanguageEnum)(byte)pif.FromPIF(byteIdx + 141, 0xFF, 8, PIFTypes.u_char); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            byteIdx = 47983;
            byteIdxBase = 32;
            for (int j = 0; j < UserNames.Count(); j++)
            {
                try { UserNames[j].UserTextFirstLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 79983;
            byteIdxBase = 5;
            for (int j = 0; j < TokenTable.Count(); j++)
            {
                try { TokenTable[j].UserToken = (byte[])pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 40, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 84983;
            byteIdxBase = 15;
            for (int j = 0; j < LegacyKeypad.Count(); j++)
            {
                try { LegacyKeypad[j].Supervised = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x8000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].ATMEnabledEnhancedKeypad = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x4000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].FireKeypadUsedToBeIdleTextScrollLock = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x2000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].AbortAnnunciation = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x1000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].CancelAnnunciation = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0800, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].EntryTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0400, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].ExitTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0200, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].TroubleTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0100, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].PasscodeFollowsScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].CloseDoorNumDisplaySound = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].PleaseArmNowSoundAkaArmAreaWarningTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].KeypadScope = (LegacyKeypadItem.ScopeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x07, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].PasscodeEnterFunction = (LegacyKeypadItem.PasscodeEnterFunctionEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0xE0, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].AreaAssignedNumber = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x1F, 5, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].DoorAssignedNumber = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].EnterKeyOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area1InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area2InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area3InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area4InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area5InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area6InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area7InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area8InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area9InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area10InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area11InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area12InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area13InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area14InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area15InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area16InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area17InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area18InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area19InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area20InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area21InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area22InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area23InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area24InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area25InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area26InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area27InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area28InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area29InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area30InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area31InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { LegacyKeypad[j].Area32InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 85223;
            try { NetworkAddress.NetworkAddressDestinationForPath1 = (string)pif.FromPIF(byteIdx, 0x00, 2048, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForPath2 = (string)pif.FromPIF(byteIdx + 256, 0x00, 2048, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForPath3 = (string)pif.FromPIF(byteIdx + 512, 0x00, 2048, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForPath4 = (string)pif.FromPIF(byteIdx + 768, 0x00, 2048, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            try { NetworkAddress.NetworkAddressDestinationForRPSPerCommand43AndCallback = (string)pif.FromPIF(byteIdx + 1024, 0x00, 2048, PIFTypes.ascii); }
            catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            byteIdx = 86503;
            byteIdxBase = 1024;
            for (int j = 0; j < EthernetCommunicatorModule.Count(); j++)
            {
                try { EthernetCommunicatorModule[j].CommunicatorModuleTamperEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].DHCPEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv6Mode = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].UPnPEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].WebAccessEnableB420Only = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].FirmwareUpgradeEnableB42XOnly = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].TLSSecurityForAutomationB42XOnly = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv4Address = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv4SubnetMask = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv4DefaultGateway = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv4DNSServerIPAddress = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 14, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].ReservedIPv6Address = (byte[])pif.FromPIF(byteIdx + (j * byteIdxBase) + 18, 0x00, 128, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].ReservedIPv6SubnetPrefixLength = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 34, 0x7F, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].ReservedIPv6DefaultGateway = (byte[])pif.FromPIF(byteIdx + (j * byteIdxBase) + 35, 0x00, 128, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv6DNSServerIPAddress = (byte[])pif.FromPIF(byteIdx + (j * byteIdxBase) + 51, 0x00, 128, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].LocalPortNumber = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 67, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].WebAccessPortNumberB42xOnly = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 69, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].ArpCacheTimeout = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 71, 0x03FF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].DuplicateAddressDetectionDisable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 74, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].SLAACForIPV6Disable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 74, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].DHCPForIPV6Disable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 74, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].RestartDHCPOnRebind = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 74, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].WebLoginPasswordB42xOnly = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 139, 0x00, 80, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].UnitHostname = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 165, 0x00, 512, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].UnitDescription = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 229, 0x00, 160, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].TCPKeepAliveTime = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 249, 0xFF, 8, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv4TestAddress = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 250, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].AlternateIPv4DNSServerIPAddress = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 506, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].AlternateIPv6DNSServerIPAddress = (byte[])pif.FromPIF(byteIdx + (j * byteIdxBase) + 510, 0x00, 128, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].IPv6TestAddress = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 528, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].NetworkStackDNSCacheSize = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 784, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].NetworkStackCacheTimeout = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 785, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].NetworkStackDNSServerTimeout = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 786, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].DNSPreferIPV4Address = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 787, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { EthernetCommunicatorModule[j].TCPClientConnectionTimeout = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 788, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 89575;
            byteIdxBase = 1;
            for (int j = 0; j < OctoInput.Count(); j++)
            {
                try { OctoInput[j].OctoInputEnclosureTamperEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 89599;
            byteIdxBase = 1;
            for (int j = 0; j < OctoOutput.Count(); j++)
            {
                try { OctoOutput[j].OctoOutputEnclosureTamperEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 89611;
            byteIdxBase = 1;
            for (int j = 0; j < PowerSupply.Count(); j++)
            {
                try { PowerSupply[j].PowerSupplyEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PowerSupply[j].PowerSupplyEnclosureTamperEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PowerSupply[j].OneOrTwoBatteries = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 89619;
            byteIdxBase = 1;
            for (int j = 0; j < OutputDestination.Count(); j++)
            {
                try { OutputDestination[j].Destination = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xF0, 4, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 89747;
            byteIdxBase = 8;
            for (int j = 0; j < UserRfid.Count(); j++)
            {
                try { UserRfid[j].RfidUser = (int)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { UserRfid[j].SuperviseKeyfob = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { UserRfid[j].RFIDAutoLearnedTrueFalse = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 97747;
            byteIdxBase = 6;
            for (int j = 0; j < RfRepeater.Count(); j++)
            {
                try { RfRepeater[j].RFIDAutoLearnedTrueFalse = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfRepeater[j].RfRepeaterEnclosureTamperEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfRepeater[j].RfidRepeater = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 97795;
            byteIdxBase = 3;
            for (int j = 0; j < RfModule.Count(); j++)
            {
                try { RfModule[j].JammingDetection = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfModule[j].RfEnclosureTamperEnable = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfModule[j].RfAntiJammingSensitivity = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { RfModule[j].RfSystemSupervisionTime = (RfModuleItem.SystemSupervisionTimeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 97807;
            if (CellularModule != null)
            {
                try { CellularModule.ReservedForModemFirmwareUpdate = (bool)pif.FromPIF(byteIdx, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.InboundSMS = (bool)pif.FromPIF(byteIdx, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.ReservedForRadioResponseTimeout = (int)pif.FromPIF(byteIdx + 1, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.ModemResetPeriod = (int)pif.FromPIF(byteIdx + 3, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.SessionKeepAlivePeriod = (int)pif.FromPIF(byteIdx + 5, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.InactivityTimeout = (int)pif.FromPIF(byteIdx + 7, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.ReportingDelayForLowSignalStrength = (int)pif.FromPIF(byteIdx + 9, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.ReportingDelayForNoService = (int)pif.FromPIF(byteIdx + 11, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.ReportingDelayForOnly1TowerConnection = (int)pif.FromPIF(byteIdx + 13, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.OutgoingSMSLength = (int)pif.FromPIF(byteIdx + 15, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.ModuleUniqueIdentifier = (string)pif.FromPIF(byteIdx + 17, 0x00, 160, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.IPv4TestAddress = (string)pif.FromPIF(byteIdx + 37, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularModule.DataPlanIdentifier = (string)pif.FromPIF(byteIdx + 549, 0x00, 160, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 98747;
            if (PersonalNotification != null)
            {
                try { PersonalNotification.PersonalNotificationDestination1 = (string)pif.FromPIF(byteIdx, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination2 = (string)pif.FromPIF(byteIdx + 256, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination3 = (string)pif.FromPIF(byteIdx + 512, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination4 = (string)pif.FromPIF(byteIdx + 768, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination5 = (string)pif.FromPIF(byteIdx + 1024, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination6 = (string)pif.FromPIF(byteIdx + 1280, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination7 = (string)pif.FromPIF(byteIdx + 1536, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination8 = (string)pif.FromPIF(byteIdx + 1792, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination9 = (string)pif.FromPIF(byteIdx + 2048, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination10 = (string)pif.FromPIF(byteIdx + 2304, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination11 = (string)pif.FromPIF(byteIdx + 2560, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination12 = (string)pif.FromPIF(byteIdx + 2816, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination13 = (string)pif.FromPIF(byteIdx + 3072, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination14 = (string)pif.FromPIF(byteIdx + 3328, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination15 = (string)pif.FromPIF(byteIdx + 3584, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotification.PersonalNotificationDestination16 = (string)pif.FromPIF(byteIdx + 3840, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 102947;
            byteIdxBase = 15;
            for (int j = 0; j < Keypad.Count(); j++)
            {
                try { Keypad[j].IdleTextScrollLock = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x2000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].AbortAnnunciation = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x1000, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].CancelAnnunciation = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0800, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].EntryTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0400, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].ExitTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0200, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].TroubleTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x0100, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].PasscodeFollowsScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].ReservedKeypadModuleTamper = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].CloseDoorNumDisplaySound = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].PleaseArmNowSoundAkaArmAreaWarningTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].ReservedMenuKeyLock = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].FunctionKeyLock = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].KeypadLanguage = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xC0, 2, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].KeypadType = (KeypadItem.KeypadTypeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x38, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].KeypadScope = (KeypadItem.KeypadScopeEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0x07, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].PasscodeEnterFunction = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0xE0, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].AreaAssignedNumber = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0x1F, 5, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].DualCredentialSessionDuration = (KeypadItem.DualCredentialSessionDurationEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0xE0, 3, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].DualAuthenticationRequired = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].DoorAssignedNumber = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 4, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].EnterKeyOutput = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 5, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area1InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area2InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area3InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area4InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area5InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area6InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area7InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area8InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 6, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area9InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area10InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area11InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area12InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area13InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area14InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area15InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area16InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 7, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area17InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area18InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area19InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area20InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area21InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area22InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area23InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area24InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 8, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area25InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area26InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area27InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area28InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area29InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area30InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area31InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].Area32InScope = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 9, 0x01, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].NightLightEnabled = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].SilenceKeypressTone = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].ReservedFireKeypad = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].ReservedPrimaryKeypad = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].PersistDateAndTimeDisplay = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].DisablePIR = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].DisableReader = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].KeypadVolume = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].KeypadBrightness = (KeypadItem.BrightnessEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 11, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].NightLightBrightness = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0xF0, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Keypad[j].B942FeatureOption = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 12, 0x0F, 4, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 103187;
            byteIdxBase = 64;
            for (int j = 0; j < OutputText.Count(); j++)
            {
                try { OutputText[j].OutputNameTextFirstLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { OutputText[j].OutputNameTextSecondLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 32, 0xFF, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 111379;
            byteIdxBase = 14;
            for (int j = 0; j < PointExtended.Count(); j++)
            {
                try { PointExtended[j].ActualPointNumber = (int)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 114851;
            if (BusDeviceCellular != null)
            {
                try { BusDeviceCellular.ReservedForModemFirmwareUpdate = (bool)pif.FromPIF(byteIdx, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.InboundSMS = (bool)pif.FromPIF(byteIdx, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForIPv6DisableSlaac = (bool)pif.FromPIF(byteIdx, 0x20, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForIPv6EnableTmpSlaac = (bool)pif.FromPIF(byteIdx, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForIPv6DisableDHCPv6 = (bool)pif.FromPIF(byteIdx, 0x08, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForDNSPreferIPv4Address = (bool)pif.FromPIF(byteIdx, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForRadioResponseTimeout = (int)pif.FromPIF(byteIdx + 1, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ModemResetPeriod = (int)pif.FromPIF(byteIdx + 3, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.SessionKeepAlivePeriod = (int)pif.FromPIF(byteIdx + 5, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.InactivityTimeout = (int)pif.FromPIF(byteIdx + 7, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReportingDelayForLowSignalStrength = (int)pif.FromPIF(byteIdx + 9, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReportingDelayForNoService = (int)pif.FromPIF(byteIdx + 11, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReportingDelayForOnly1TowerConnection = (int)pif.FromPIF(byteIdx + 13, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.OutgoingSMSLength = (int)pif.FromPIF(byteIdx + 15, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ModuleUniqueIdentifier = (string)pif.FromPIF(byteIdx + 17, 0x00, 160, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.IPv4TestAddress = (string)pif.FromPIF(byteIdx + 37, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForIPv6TestAddress = (byte[])pif.FromPIF(byteIdx + 293, 0x00, 2048, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.DataPlanIdentifier = (string)pif.FromPIF(byteIdx + 549, 0x00, 160, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.IPv4DNSServerIPAddress = (int)pif.FromPIF(byteIdx + 569, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForIPv6DNSServerIPAddress = (byte[])pif.FromPIF(byteIdx + 573, 0x00, 128, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.NetworkStackDNSServerTimeoutSeconds = (byte)pif.FromPIF(byteIdx + 589, 0x00, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.AlternateIPv4DNSServerIPAddress = (int)pif.FromPIF(byteIdx + 590, 0x00, 32, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForAlternateIPv6DNSServerIPAddress = (byte[])pif.FromPIF(byteIdx + 594, 0x00, 128, PIFTypes.array8); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.BusDeviceCellularEnclosureTamperEnable = (bool)pif.FromPIF(byteIdx + 610, 0x40, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.WebAccessEnable = (bool)pif.FromPIF(byteIdx + 611, 0x10, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.FirmwareUpgradeEnable = (bool)pif.FromPIF(byteIdx + 611, 0x04, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.TLSSecurityForAutomation = (bool)pif.FromPIF(byteIdx + 611, 0x02, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.WebAccessPortNumber = (int)pif.FromPIF(byteIdx + 612, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.WebLoginPassword = (string)pif.FromPIF(byteIdx + 614, 0x00, 80, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { BusDeviceCellular.ReservedForWebPasswordExpansionPadding = (string)pif.FromPIF(byteIdx + 624, 0x00, 128, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 115791;
            if (Email != null)
            {
                try { Email.MailServerName = (string)pif.FromPIF(byteIdx, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Email.MailServerPortNumber = (int)pif.FromPIF(byteIdx + 256, 0xFFFF, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Email.Username = (string)pif.FromPIF(byteIdx + 258, 0x00, 2048, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Email.Password = (string)pif.FromPIF(byteIdx + 514, 0x00, 400, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { Email.SecurityOptions = (EmailItem.SecurityOptionsEnum)(byte)pif.FromPIF(byteIdx + 564, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 117831;
            byteIdxBase = 13;
            for (int j = 0; j < PersonalNotificationOptions.Count(); j++)
            {
                try { PersonalNotificationOptions[j].PersonalNotificationMethod = (PersonalNotificationOptionsItem.PersonalNotificationMethodsEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase), 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotificationOptions[j].UserLanguage = (PersonalNotificationOptionsItem.LanguageEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 1, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotificationOptions[j].ReservedForReportRoute = (PersonalNotificationOptionsItem.ReportRouteEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 2, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { PersonalNotificationOptions[j].ReservedForAttempts = (byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 3, 0xFF, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 118039;
            byteIdxBase = 609;
            for (int j = 0; j < CellularGprsParameters.Count(); j++)
            {
                try { CellularGprsParameters[j].CurrentSIMPin = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 80, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].ChangeSIMPin = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0x00, 80, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].PrimaryNetworkAccessPointName = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 20, 0x00, 800, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].PrimaryNetworkUsername = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 120, 0x00, 512, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].PrimaryNetworkPassword = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 184, 0x00, 512, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].SecondNetworkAccessPointName = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 248, 0x00, 800, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].SecondNetworkUsername = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 348, 0x00, 512, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].SecondNetworkPassword = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 412, 0x00, 512, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].MultiNetworkBackupSettings = (CellularGprsParametersItem.MultiNetworkBackupEnum)(byte)pif.FromPIF(byteIdx + (j * byteIdxBase) + 476, 0x00, 8, PIFTypes.u_char); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].ReportingDelayForSignalJamming = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 477, 0x00, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { CellularGprsParameters[j].JammingDetectionThreshold = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 479, 0x00, 16, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 119257;
            byteIdxBase = 454;
            for (int j = 0; j < IPCamera.Count(); j++)
            {
                try { IPCamera[j].IPAddress = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 1024, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].RCPPort = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 128, 0x00, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].RCPServicePassword = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 130, 0x00, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].CameraNamePrimaryLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 162, 0x00, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].CameraNameSecondaryLanguage = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 194, 0x00, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].SupervisionPeriod = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 226, 0xFF, 8, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].LiveViewerUseHTTPS = (bool)pif.FromPIF(byteIdx + (j * byteIdxBase) + 227, 0x80, 1, PIFTypes.u_bool); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].LiveViewerIP = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 228, 0x00, 1024, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].LiveViewerPort = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 356, 0x00, 16, PIFTypes.bit_16); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
                try { IPCamera[j].LiveViewerPassword = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 358, 0x00, 256, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 121073;
            byteIdx = 123520;
            byteIdx = 123903;
            byteIdxBase = 72;
            for (int j = 0; j < DoorDesc.Count(); j++)
            {
                try { DoorDesc[j].DoorDescription = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 576, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 126207;
            byteIdx = 126279;
            byteIdxBase = 24;
            for (int j = 0; j < SkedDesc.Count(); j++)
            {
                try { SkedDesc[j].SkedDescription = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 192, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 127239;
            byteIdxBase = 24;
            for (int j = 0; j < PointDesc.Count(); j++)
            {
                try { PointDesc[j].PointDesc = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 192, PIFTypes.ascii); }
                catch (Exception e) { if (ignoreException) { retVal.Add(e.Message); } else { throw; } }
            }
            byteIdx = 128007;
            byteIdx = 132174;
            byteIdxBase = 24;
            for (int j = 0; j < PersonalNotificationText.Count(); j++)
            {
                try { PersonalNotificationText[j].PersonalNotificationText = (string)pif.FromPIF(byteIdx + (j * byteIdxBase), 0x00, 192, PIFTypes.ascii); }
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
            if (CellularModule != null) { CellularModule.LoadingFromPIF = false; }
            if (PersonalNotification != null) { PersonalNotification.LoadingFromPIF = false; }
            foreach (var item in Keypad) { item.LoadingFromPIF = false; }
            foreach (var item in OutputText) { item.LoadingFromPIF = false; }
            foreach (var item in PointExtended) { item.LoadingFromPIF = false; }
            if (BusDeviceCellular != null) { BusDeviceCellular.LoadingFromPIF = false; }
            if (Email != null) { Email.LoadingFromPIF = false; }
            foreach (var item in PersonalNotificationOptions) { item.LoadingFromPIF = false; }
            foreach (var item in CellularGprsParameters) { item.LoadingFromPIF = false; }
            foreach (var item in IPCamera) { item.LoadingFromPIF = false; }
            foreach (var item in DoorDesc) { item.LoadingFromPIF = false; }
            foreach (var item in SkedDesc) { item.LoadingFromPIF = false; }
            foreach (var item in PointDesc) { item.LoadingFromPIF = false; }
            foreach (var item in PersonalNotificationText) { item.LoadingFromPIF = false; }

            return retVal;
        }
    }
}
