using System;
using System.Collections;
using System.Threading.Tasks;
using System.Windows.Forms;
using BRATEZA.GlobalSettings;
using FirmwareManagerTypeLib.FirmwareManagerTypeLib;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;

namespace FirmwareUpdate
{
    /// <summary>
    /// The PC's power status, and the Mode 2 steps after the firmware is sent: CRC, area status, module update status. Each
    /// command is sent and awaited as the other Mode 2 commands are (see SendMode2ReqAreaStatusCommand).
    /// </summary>
    public partial class FirmwareWizard
    {
        /// <summary>
        /// Enum containing panel response conditions when seding mode 2 commands
        /// </summary>
        internal enum PanelResponseForMode2Cmd
        {
            /// <summary>
            /// AckReceived means the expected code (254 or 252) arrived, and any other code counts
            /// as NakReceived. NoNakOrAckReceived covers no reply, a timeout, or a reply that could
            /// not be parsed.
            /// </summary>
            AckReceived = 0,
            NakReceived = 1,
            NoNakOrAckReceived = 2
        }

        /// <summary>
        /// Second pass of the status checks: armed areas stop the update with the same screen as
        /// the host's area notification; otherwise the panel or module update is started.
        /// </summary>
        public async Task Mode2RequestAreaStatus()
        {
            try
            {
                this.SetProcessorControl();
                this.btnNext.Enabled = false;
                this.m_oProcessorComponent.lblStatusMessage.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_15", "Checking Area Status");
                Application.DoEvents();
                this.m_iCurrStage = (int)WIZARD_STAGE.GET_AREA_STATUS;
                try
                {
                    await Task.Run(() => this.SendMode2ReqAreaStatusCommand());
                }
                catch (Exception ex)
                {
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2RequestAreaStatus");
                    this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                    return;
                }
                if (this.m_bConfirmedExit)
                {
                    return;
                }
                if (this.m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived)
                {
                    this.logInfo.WriteLog("FirmwareWizard", "Mode2RequestAreaStatus", "Null or NAK Response from the panel for the ReqAreaStatus Command");
                    this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                    return;
                }
                // Area entries start at reply byte 6, three bytes apart; a status other than 0 or 4
                // is an armed area.
                bool[] abArmed = { false };
                for (int i = 6; i < this.m_PanelResponceDataBytes.Length; i += 3)
                {
                    if (this.m_PanelResponceDataBytes[i] != 4 && this.m_PanelResponceDataBytes[i] != 0)
                    {
                        abArmed[0] = true;
                    }
                }
                if (abArmed[0])
                {
                    int iValue = 0;
                    this.m_iAwaitingNotification = 1;
                    this.UpdateStatus(IFirmwareUpdate.NotifyStatus.eIsAreaDisarmed, "", ref abArmed, ref iValue);
                    return;
                }
                this.btnRetest.Visible = false;
                if (this.m_bIsModuleUpdate)
                {
                    await this.SendModuleFirmwareFile();
                }
                else
                {
                    await this.PanelUpgradeAndAutoConnection();
                }
            }
            catch (Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2RequestAreaStatus");
                this.DisplayError("", ex.Message);
            }
            finally
            {
                this.btnRetest.Enabled = true;
            }
        }

        /// <summary>
        /// Asks the panel how far the module update started by SendMode2StartModuleFirmwareUpdateCommand
        /// has come: reply byte 4 is the percentage, byte 5 the status, byte 6 its detail.
        /// </summary>
        private void Mode2ReqFirmwareUpdateStatusForModule()
        {
            try
            {
                byte[] cmdData = new byte[] { 0x04, 0x00, 0x03, 0x7A, 0x02, 0X02 };
                object commandObject = cmdData;
                this.logInfo.WriteLog("FirmwareWizard", "Mode2ReqFirmwareUpdateStatusForModule", "Send 'Request Firmware Update Status' command for Module Firmware update");
                this.AddLogEntry("Send Mode2 command", cmdData);
                try
                {
                    this.ResetMode2CommandProcessingVariables();
                    this.oNetworkMode2.OnReceive += this.ReceiveMode2CommandResponseAs254;
                    this.oNetworkMode2.Send(ref commandObject, ref this.m_sIpAddress, ref this.m_sPort);
                }
                catch (Exception ex)
                {
                    BRATEZA.CErrorLog.GetInstance().ShowMessage(new Exception(this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."), ex));
                    throw;
                }
                try
                {
                    this.resetEventReceive.WaitOne(TimeSpan.FromSeconds(this.m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                }
                finally
                {
                    this.m_bDoReceive = false;
                }
            }
            catch (Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2ReqFirmwareUpdateStatusForModule");
                throw;
            }
            finally
            {
                this.oNetworkMode2.OnReceive -= this.ReceiveMode2CommandResponseAs254;
            }
        }

        /// <summary>
        /// The final status of a Mode 2 module update, shown as the host's eBTDone notification is:
        /// 1 all modules updated, 2 disconnect needed (sValue: minutes until reconnecting), any other
        /// value a failed module.
        /// </summary>
        private void ModuleFirmwareStatus(int iStatus, string sValue)
        {
            bool[] abResult = { false, iStatus != 1 && iStatus != 2, iStatus == 1, iStatus == 2 };
            int iValue = 100;
            this.m_iAwaitingNotification = 9;
            this.UpdateStatus(IFirmwareUpdate.NotifyStatus.eBTDone, sValue, ref abResult, ref iValue);
        }

        /// <summary>
        /// For an additional module in the same Mode 2 session. The host's check runs over the RPS
        /// protocol connection, which Mode 2 has closed, so the wizard goes on as when the module is
        /// configured; the panel reports a missing module in the update status.
        /// </summary>
        private Task Mode2CheckModuleModuleConfigured(ArrayList aDetails)
        {
            bool[] abResult = { true };
            int iValue = 0;
            this.UpdateStatus(IFirmwareUpdate.NotifyStatus.eFirmwareUpdateDone, "", ref abResult, ref iValue);
            return Task.FromResult(0);
        }

        /// <summary>
        /// Asks the panel for the CRC of the image it received and compares it with the payload's.
        /// A failure is shown, and false returned.
        /// </summary>
        private async Task<bool> Mode2PanelOrModuleCRC()
        {
            try
            {
                await Task.Run(() => this.SendMode2ReqFirmwareCrcCommand());
            }
            catch (Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2PanelOrModuleCRC");
                this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                return false;
            }
            if (this.m_bConfirmedExit)
            {
                return false;
            }
            // The panel returns the two CRC bytes in the opposite order to CUtility.GetCRC.
            byte[] abCRC = CUtility.GetCRC(this.m_obPayload);
            if (this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.AckReceived && this.m_PanelResponceDataBytes.Length > 5
                && abCRC[0] == this.m_PanelResponceDataBytes[5] && abCRC[1] == this.m_PanelResponceDataBytes[4])
            {
                return true;
            }
            this.logInfo.WriteLog("FirmwareWizard", "Mode2PanelOrModuleCRC", "A data corruption error was detected during the firmware file transfer to the control panel.");
            this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
            this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_35", "A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually."));
            return false;
        }

        /// <summary>The PC's power line status; Unknown where the platform cannot tell (Mono has none).</summary>
        private static PowerLineStatus PCPowerLineStatus()
        {
            try
            {
                return SystemInformation.PowerStatus.PowerLineStatus;
            }
            catch (NotImplementedException)
            {
                return PowerLineStatus.Unknown;
            }
        }

        /// <summary>Stops a Mode 2 firmware send that is still running.</summary>
        private void CloseMode2BackgroundWorkers()
        {
            if (this.m_oMode2Worker != null && this.m_oMode2Worker.IsBusy)
            {
                this.m_oMode2Worker.CancelAsync();
            }
        }

        /// <summary>Sets the Mode 2 connection up for the WebConnect cloud relay of the connected account.</summary>
        private async Task DoWebConnectCloudMode2Connection()
        {
            FirmwareUpdateOverUnattended oCloudConnection = new FirmwareUpdateOverUnattended();
            oCloudConnection.m_sPanelGuid = this.m_oCommUtilForMode2ForUS1Panels.getAccountGUID();
            await oCloudConnection.DoWebConnectCloudMode2Connection(this.oNetworkMode2);
        }
    }
}
