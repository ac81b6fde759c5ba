using System;
using System.Collections.Generic;
using System.Linq;
using BasePanel;
using BasePanel.PIF;
using US1BPanel.Items;
using GV4Step4Panel.Items.Overrides;

namespace GV4Step4Panel.Items
{
    public partial class GV4Step4Items : BasePIFItems
    {
        /// <summary>
        /// Reads every item from RawPIF at the offsets, masks, widths and types ToPIF writes them with.
        /// Items are created anew and loaded with LoadingFromPIF set, so nothing is marked changed.
        /// With ignoreException the messages of fields that fail are returned; otherwise the first failure is thrown.
        /// </summary>
        public override List<string> FromPIF(bool ignoreException)
        {
            int byteIdx = 0;
            int byteIdxBase = 0;
            var pif = new PIFAssembler(RawPIF);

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
            for (int n = 0; n < SkedDesc.Count(); n++) { SkedDesc[n] = new SkedDescItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < OutputText.Count(); n++) { OutputText[n] = new OutputTextItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }
            for (int n = 0; n < PersonalNotificationText.Count(); n++) { PersonalNotificationText[n] = new PersonalNotificationTextItem { PanelType = PanelType, IgnoreLoadException = ignoreException, LoadingFromPIF = true }; }

            // The blocks of the US1B item classes are read by the US1B reader.
            List<string> retVal = Layout(false).ReadPIF(ignoreException);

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
                try { Point[j].PointTextEnglish = (string)pif.FromPIF(byteIdx + (j * byteIdxBase) + 10, 0xFF, 256, PIFTypes.ascii); }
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
                try { EthernetCommunicatorModule[j].ArpCacheTimeout = (int)pif.FromPIF(byteIdx + (j * byteIdxBase) + 71, 0x03FF, 16, PIFTypes.bit_16); }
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
            byteIdx = 97807;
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
            byteIdx = 98747;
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

            foreach (var item in Point) { item.LoadingFromPIF = false; }
            foreach (var item in Route) { item.LoadingFromPIF = false; }
            foreach (var item in Shortcuts) { item.LoadingFromPIF = false; }
            foreach (var item in EthernetCommunicatorModule) { item.LoadingFromPIF = false; }
            foreach (var item in PowerSupply) { item.LoadingFromPIF = false; }
            CellularModule.LoadingFromPIF = false;
            PersonalNotification.LoadingFromPIF = false;
            foreach (var item in SkedDesc) { item.LoadingFromPIF = false; }
            foreach (var item in OutputText) { item.LoadingFromPIF = false; }
            foreach (var item in PersonalNotificationText) { item.LoadingFromPIF = false; }

            return retVal;
        }

        /// <summary>
        /// The US1B container over this container's items and image: the GV4 Step4 image has the US1B layout,
        /// so its reader and writer handle every block whose item class is a US1B one. The blocks of this
        /// family's own item classes get no elements there (a null item is skipped by the reader, a new one
        /// has nothing changed for the writer) and are read and written here.
        /// </summary>
        private US1BPanel.Items.US1BItems Layout(bool writing)
        {
            return new US1BPanel.Items.US1BItems
            {
                RawPIF = RawPIF, Datalock = Datalock, Area = Area, Phone = Phone, Panel = Panel, Windows = Windows,
                CustomCommand = CustomCommand, Holiday = Holiday, PointIndexCode = PointIndexCode, Skeds = Skeds,
                Levels = Levels, UserClass = UserClass, Door = Door, Printers = Printers, AuxParameters = AuxParameters,
                UserNames = UserNames, TokenTable = TokenTable, LegacyKeypad = LegacyKeypad, NetworkAddress = NetworkAddress,
                OctoInput = OctoInput, OctoOutput = OctoOutput, OutputDestination = OutputDestination, UserRfid = UserRfid,
                RfRepeater = RfRepeater, RfModule = RfModule, Keypad = Keypad,
                Point = new US1BPanel.Items.PointItem[0], Route = new US1BPanel.Items.RouteItem[0],
                Shortcuts = new US1BPanel.Items.ShortcutsItem[0], PowerSupply = new US1BPanel.Items.PowerSupplyItem[0],
                EthernetCommunicatorModule = new US1BPanel.Items.EthernetCommunicatorModuleItem[0],
                OutputText = new US1BPanel.Items.OutputTextItem[0], PointExtended = new PointExtendedItem[0],
                PersonalNotificationOptions = new PersonalNotificationOptionsItem[0],
                CellularGprsParameters = new CellularGprsParametersItem[0], IPCamera = new IPCameraItem[0],
                DoorDesc = new DoorDescItem[0], SkedDesc = new US1BPanel.Items.SkedDescItem[0], PointDesc = new PointDescItem[0],
                PersonalNotificationText = new US1BPanel.Items.PersonalNotificationTextItem[0],
                CellularModule = writing ? new US1BPanel.Items.CellularModuleItem() : null,
                PersonalNotification = writing ? new US1BPanel.Items.PersonalNotificationItem() : null,
                // (the constructor of this one sets its reserved arrays through their setters, which mark them changed)
                BusDeviceCellular = writing ? new BusDeviceCellularItem { ChangedReservedForIPv6TestAddress = false,
                    ChangedReservedForIPv6DNSServerIPAddress = false, ChangedReservedForAlternateIPv6DNSServerIPAddress = false } : null,
                Email = writing ? new EmailItem() : null
            };
        }
    }
}
