// Stand-in for the host program's comm utility, the CCommUtil object of the FirmwareManagerTypeLib
// type library that the host hands to the firmware wizard. It is no panel link: it answers the
// wizard from its own state (panel type and revision, panel and area status, the image the panel
// received and its CRC, on-site authorisation, reboot) and calls IFirmwareUpdate.UpdateStatus back
// later on the wizard's thread, as the host does when the panel replies. For a firmware send over Mode 2
// (ICommUtilityForMode2ForUS1Panels) it gives the RPS passcode and the length bytes, closes its own link,
// keeps the session log and takes over after the panel's reboot.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FirmwareManagerTypeLib.FirmwareManagerTypeLib;

namespace FirmwareManagerTypeLib
{
    public class CCommUtil : ICommUtility, ICommUtilityForMode2ForUS1Panels
    {
        /// <summary>Panel type ids as getPanelType reports them.</summary>
        public enum AxsPanelTypes
        {
            CAXS_PANEL_GV2 = 69,
            CAXS_PANEL_GV4P9 = 73,
            CAXS_PANEL_GV4_AREA_LIGHTING = 83,
            CAXS_PANEL_AMAX3000 = 90,
            CAXS_PANEL_AMAX3000_CLOUD = 91,
            CAXS_PANEL_AMAX3000_CLOUD_EU = 92,
            CAXS_PANEL_AMAX3000_LTE = 93,
            CAXS_PANEL_AMAX4000_EU = 94,
            CAXS_PANEL_AMAX4000_EU_CLOUD = 95,
        }

        /// <summary>The size of one firmware packet of the RPS protocol.</summary>
        public const int PACKET_SIZE = 225;

        public int PanelType = 74;
        public string PanelRevision = "3.10.0";
        public string HardwareRevision = "1.0";
        public bool AcFail;
        public bool BatteryMissing;
        public bool BatteryLow;
        public bool AreaArmed;
        public bool OnsiteAuthGranted = true;
        public bool ModuleConfigured = true;
        /// <summary>When set, one byte of the image goes wrong on its way to the panel.</summary>
        public bool CorruptTransfer;
        /// <summary>Pause before each packet's answer, so a user sees the progress.</summary>
        public int PacketDelay;

        public string RPSPassword = "123456";

        public bool OnsiteAuthRequested { get; private set; }
        public bool Rebooted { get; private set; }
        public bool RebootBootup { get; private set; }
        public bool Disconnected { get; private set; }
        public bool Cancelled { get; private set; }
        /// <summary>Set when the wizard hands the panel's Mode 2 reboot over: whether RPS reconnects after it.</summary>
        public bool? Mode2RebootReconnect { get; private set; }
        public readonly List<string> Activities = new List<string>();
        public readonly List<string> SessionLog = new List<string>();
        /// <summary>The image as the panel stored it.</summary>
        public readonly List<byte> PanelImage = new List<byte>();
        private byte[] m_obSent = new byte[0];

        private IFirmwareUpdate m_oWizard;
        private Control m_oWizardWindow;
        private readonly object m_oLock = new object();
        private Task m_oLastAnswer = Task.FromResult(0);

        public void setWizardObject(object oWizard)
        {
            m_oWizard = (IFirmwareUpdate)oWizard;
            m_oWizardWindow = oWizard as Control;
        }

        public int getPanelType() { return PanelType; }
        public string getPanelRevision() { return PanelRevision; }
        public string getHardwareRevision() { return HardwareRevision; }

        public void getPanelStatus()
        {
            Answer(0, IFirmwareUpdate.NotifyStatus.eEventStatus, AcFail, BatteryMissing, BatteryLow);
        }

        public void getAreaStatus()
        {
            Answer(0, IFirmwareUpdate.NotifyStatus.eIsAreaDisarmed, AreaArmed);
        }

        public void checkPanelSync()
        {
            Answer(0, IFirmwareUpdate.NotifyStatus.eDisableUserAccess);
        }

        public void ReqOnsiteAuth()
        {
            OnsiteAuthRequested = true;
        }

        public void IsOnsiteAuthGranted()
        {
            // Asked again until granted, so a refusal is answered after a pause.
            Answer(OnsiteAuthGranted ? 0 : 1000, IFirmwareUpdate.NotifyStatus.eRequestAccess, OnsiteAuthGranted);
        }

        /// <summary>Sends the image from iOffset in packets; the panel stores each and acknowledges it.</summary>
        public void sendPayload(int iOffset, ref byte[] obPayload)
        {
            m_obSent = (byte[])obPayload.Clone();
            PanelImage.Clear();
            for (int i = iOffset; i < m_obSent.Length; i += PACKET_SIZE)
            {
                int iStart = i;
                Answer(PacketDelay, IFirmwareUpdate.NotifyStatus.eFirmwareUpdate, () =>
                {
                    for (int j = iStart; j < Math.Min(iStart + PACKET_SIZE, m_obSent.Length); j++)
                        PanelImage.Add(CorruptTransfer && j == 0 ? (byte)(m_obSent[j] ^ 0xFF) : m_obSent[j]);
                }, true, false);
            }
        }

        /// <summary>Compares the CRC of the image the panel holds with that of the image sent, both padded to iLength.</summary>
        public void compareCRC(int iLength)
        {
            bool bEqual = Crc16(PanelImage.ToArray(), iLength) == Crc16(m_obSent, iLength);
            Answer(0, IFirmwareUpdate.NotifyStatus.eCompareCRC, true, bEqual);
        }

        public void IsModuleConfigured(ArrayList aDetails)
        {
            Answer(0, IFirmwareUpdate.NotifyStatus.eFirmwareUpdateDone, ModuleConfigured);
        }

        public void ApplyModuleFirmware()
        {
            Answer(PacketDelay, IFirmwareUpdate.NotifyStatus.eProgressUpdate, null, 50);
            Answer(PacketDelay, IFirmwareUpdate.NotifyStatus.eProgressUpdate, null, 100);
            Answer(0, IFirmwareUpdate.NotifyStatus.eBTDone, false, false, true, false);
        }

        public void rebootPanel(bool Bootup)
        {
            Rebooted = true;
            RebootBootup = Bootup;
        }

        public void cancelOperation() { Cancelled = true; }
        public void DisconnectFromPanel() { Disconnected = true; }
        public void DisconnectForModuleUpdate() { Disconnected = true; }
        public void WriteToActivity(string sActivity) { Activities.Add(sActivity); }

        public void CloseRPSProtocolConnection() { Disconnected = true; }
        public string getRPSPassword() { return RPSPassword; }
        public void RebootProcessingForMode2Command(bool bAutoReconnect) { Mode2RebootReconnect = bAutoReconnect; }
        public void AddLogEntry(string szEntry) { SessionLog.Add(szEntry); }
        public void AddLogEntryWithData(string szEntry, object vData)
        {
            SessionLog.Add(vData is byte[] ? szEntry + ": " + BitConverter.ToString((byte[])vData) : szEntry);
        }
        // A direct network connection: no cloud account or operator to name.
        public string getAccountGUID() { return ""; }
        public string getOperatorGUID() { return ""; }

        /// <summary>The length as four byte values, most significant first ("0,0,3,232" for 1000).</summary>
        public string getCRCByte(long lLength)
        {
            return string.Join(",", new[] { 24, 16, 8, 0 }.Select(iShift => (lLength >> iShift) & 0xFF));
        }

        private void Answer(int iDelay, IFirmwareUpdate.NotifyStatus eStatus, params bool[] abResult)
        {
            Answer(iDelay, eStatus, null, abResult);
        }

        private void Answer(int iDelay, IFirmwareUpdate.NotifyStatus eStatus, Action oPanelStep, params bool[] abResult)
        {
            Answer(iDelay, eStatus, oPanelStep, 0, abResult);
        }

        private void Answer(int iDelay, IFirmwareUpdate.NotifyStatus eStatus, Action oPanelStep, int iValue, params bool[] abResult)
        {
            bool[] abPadded = new bool[Math.Max(4, abResult.Length)];
            abResult.CopyTo(abPadded, 0);
            MethodInvoker oCall = delegate
            {
                if (oPanelStep != null)
                    oPanelStep();
                int iResultValue = iValue;
                m_oWizard.UpdateStatus(eStatus, iValue.ToString(), ref abPadded, ref iResultValue);
            };
            // Answers leave in the order asked, each after its pause.
            lock (m_oLock)
                m_oLastAnswer = m_oLastAnswer.ContinueWith(t =>
                {
                    Thread.Sleep(iDelay);
                    // On the wizard's thread, as a window message from the host.
                    if (m_oWizardWindow != null)
                        m_oWizardWindow.BeginInvoke(oCall);
                    else
                        oCall();
                });
        }

        /// <summary>CRC-16/CCITT of the first iLength bytes, missing bytes counting as 0.</summary>
        private static ushort Crc16(byte[] abData, int iLength)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < iLength; i++)
            {
                crc ^= (ushort)((i < abData.Length ? abData[i] : 0) << 8);
                for (int b = 0; b < 8; b++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
