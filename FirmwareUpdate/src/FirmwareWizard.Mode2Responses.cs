/*
 * Drives the command-and-response exchange with a panel over the Mode2 connection held in
 * oNetworkMode2, and moves the wizard between its stages based on each reply. Each blocking send
 * follows one pattern: reset the shared response state, attach one of the
 * ReceiveMode2CommandResponseAs handlers, send the bytes, wait on resetEventReceive with a
 * timeout, then detach the handler. The handler classifies the reply into
 * m_PanelResponseForMode2Cmd and keeps the raw bytes in m_PanelResponceDataBytes. The async UI
 * methods read those fields after awaiting the send on a pool thread. They then update controls,
 * write to the session and application logs, and either continue to the next stage or show an
 * error and close the connection.
 */
using DalleLix;
using FirmwareManagerTypeLib.FirmwareManagerTypeLib;
using Microsoft.Win32;
using Net_CustomUI;
using BRATEZA;
using BRATEZA.DataBaseManager;
using RPSApplicationLogManager;
using RPSCloud;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;
namespace FirmwareUpdate
{
    public partial class FirmwareWizard : Form, IFirmwareUpdate
    {
        /// <summary>
        /// Sends the start-firmware-update command. On an ACK it closes the Mode2 connection, hands
        /// the reboot step to m_oCommUtilForMode2ForUS1Panels and closes the wizard form. The send
        /// runs on a pool thread so the blocking wait for the reply does not freeze the UI. The
        /// reply is read afterwards from m_PanelResponseForMode2Cmd, which the receive handler
        /// filled in.
        /// </summary>
        private async System.Threading.Tasks.Task PanelUpgradeAndAutoConnection()
        {
            try
            {
                await System.Threading.Tasks.Task.Run(() =>
            {
                this.SendMode2StartFirmwareUpdateCommand();
            });
            }
            catch (Exception ex)
            {
                // A failure to send ends the update here. The failure is written to the activity
                // log, the user sees the retry message, and the connection is closed and disposed
                // so no later step reuses it.
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "SendMode2StartFirmwareUpdateCommand");
                this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                this.oNetworkMode2.Close();
                this.oNetworkMode2.Dispose();
                return;
            }
            try
            {
                // Both a NAK and a timeout land in this branch and end the session; a timeout
                // still holds NoNakOrAckReceived from the reset.
                if (this.m_PanelResponseForMode2Cmd != FirmwareWizard.PanelResponseForMode2Cmd.AckReceived)
                {
                    this.logInfo.WriteLog("FirmwareWizard", "PanelUpgradeAndAutoConnection", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_90", "RPS could not process the command from the panel. Connection Terminated"));
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_90", "RPS could not process the command from the panel. Connection Terminated"));
                    this.oNetworkMode2.Close();
                    this.oNetworkMode2.Dispose();
                }
                else
                {
                    // The connection is released before the reboot handling runs on every ACK
                    // path.
                    this.oNetworkMode2.Close();
                    this.oNetworkMode2.Dispose();
                    // There are three reboot paths. When auto-reconnect is needed for a panel
                    // update rather than a module update, the stage becomes
                    // AUTO_RECONNECT_REQUIRED and true is passed. The additional-modules stage
                    // passes true but keeps its stage. Anything else marks the update complete and
                    // passes false.
                    if (this.m_bAutoReconnectRequired && !this.m_bIsModuleUpdate)
                    {
                        this.m_iCurrStage = (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED;
                        this.m_oCommUtilForMode2ForUS1Panels.RebootProcessingForMode2Command(true);
                    }
                    else if (this.m_iCurrStage == (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES)
                    {
                        this.m_oCommUtilForMode2ForUS1Panels.RebootProcessingForMode2Command(true);
                    }
                    else
                    {
                        this.m_iCurrStage = (int)WIZARD_STAGE.FIRMWARE_UPDATE_COMPLETE;
                        this.m_oCommUtilForMode2ForUS1Panels.RebootProcessingForMode2Command(false);
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the reply handling are only logged, and the form keeps whatever
                // stage was set before the failure.
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "PanelUpgradeAndAutoConnection");
            }
        }
        /// <summary>
        /// Polls the panel for a module's update progress and updates the progress bar. It then
        /// calls itself again every three seconds until the module reports completion, the progress
        /// stalls, the panel stops answering with ACK, or the user has confirmed exit. Each call
        /// issues one status request on a pool thread. SendModuleFirmwareFile zeroes the stall
        /// counter and the previous percentage before the first call.
        /// </summary>
        private async System.Threading.Tasks.Task ModuleFirmwareProgress()
        {
            try
            {
                // Checked both before and after the poll because the user can confirm exit while
                // the request is still waiting for its reply.
                if (this.m_bConfirmedExit)
                    return;
                try
                {
                    await System.Threading.Tasks.Task.Run(() =>
                  {
                      this.Mode2ReqFirmwareUpdateStatusForModule();
                  });
                }
                catch (Exception ex)
                {
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ModuleFirmwareProgress");
                    this.DisplayModuleFirmwareUpdateStatusError();
                    return;
                }
                if (this.m_bConfirmedExit)
                    return;
                if (this.m_PanelResponseForMode2Cmd == FirmwareWizard.PanelResponseForMode2Cmd.AckReceived)
                {
                    // Reply layout read here: byte 4 is the percentage and byte 5 the status; byte
                    // 6 is passed on when the update finishes.
                    int moduleProgressValue = System.Convert.ToInt32(this.m_PanelResponceDataBytes[4]);
                    int moduleStatus = System.Convert.ToInt32(this.m_PanelResponceDataBytes[5]);
                    // Stall detection: each reading equal to the last one bumps the counter, and
                    // any change resets it to 0. Starting from the zeroed values, readings 40, 40,
                    // 40, 40, 40, 40 give counts 0, 1, 2, 3, 4, 5, and the sixth reading ends
                    // polling with the status error. A first reading of 0 already counts as a
                    // repeat, because the previous value starts at 0.
                    if (moduleProgressValue == this.m_iPreviousPercentageValue)
                    {
                        this.m_iModuleUpdateStatusAttemptCount++;
                        if (this.m_iModuleUpdateStatusAttemptCount == 5)
                        {
                            this.logInfo.WriteLog("FirmwareWizard", "ModuleFirmwareProgress", "Firmware update progress value received as '" + moduleProgressValue.ToString() + "' for 5 consecutive times");
                            this.DisplayModuleFirmwareUpdateStatusError();
                            return;
                        }
                    }
                    else
                        this.m_iModuleUpdateStatusAttemptCount = 0;
                    this.m_iPreviousPercentageValue = moduleProgressValue;
                    if (moduleProgressValue >= 0)
                    {
                        // Only a value of 100 with a non-zero status ends polling through
                        // ModuleFirmwareStatus. That call receives the status byte and byte 6 as a
                        // decimal string. A value of 100 with status 0 keeps polling.
                        if (moduleProgressValue == 100 && moduleStatus > 0)
                            this.ModuleFirmwareStatus(System.Convert.ToInt32(this.m_PanelResponceDataBytes[5]), System.Convert.ToString(System.Convert.ToInt32(this.m_PanelResponceDataBytes[6])));
                        else
                        {
                            // DoEvents lets pending UI messages run before the three-second wait.
                            // The bar then shows the value read before that wait, and the
                            // recursive await chains one more poll onto the current call.
                            Application.DoEvents();
                            await Task.Delay(3000);
                            this.m_oDownloadComponent.pbProgress.Value = moduleProgressValue;
                            this.m_oDownloadComponent.lblPercentage.Text = moduleProgressValue.ToString() + this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_38", "% Complete");
                            await ModuleFirmwareProgress();
                        }
                    }
                }
                else
                {
                    // A NAK or no reply ends polling with the same message the stall case uses.
                    this.logInfo.WriteLog("FirmwareWizard", "ModuleFirmwareProgress", "NAK/No Response received");
                    this.DisplayModuleFirmwareUpdateStatusError();
                }
            }
            catch (Exception ex)
            {
                // Cancel is re-enabled because SendModuleFirmwareFile disables it before polling
                // starts; without this, an exception would leave it disabled.
                this.btnCancel.Enabled = true;
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ModuleFirmwareProgress");
            }
        }
        /// <summary>
        /// Switches the wizard to its message board to say the update status cannot be read. It
        /// turns Next into a Disconnect button and Cancel into Close, and sets the stage to
        /// DISCONNECT_FOR_MODULE_UPDATE. It is used both when polling stalls and when the panel
        /// stops acknowledging.
        /// </summary>
        private void DisplayModuleFirmwareUpdateStatusError()
        {
            try
            {
                this.SetMsgBoardControl();
                this.m_oMsgBoardComponent.lblMessage.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_99", "RPS is unable to receive the update status");
                this.m_oMsgBoardComponent.lblDetails.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_100", "The module that is being used to communicate with RPS will be updated, during this process it may not be possible to communicate with the panel.") + "\n\n" + this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_101", "Click the 'Disconnect' button to have RPS disconnect from the panel. It will be necessary to manually reestablish the RPS connection to the panel in few minutes to verify the module was updated properly.");
                string imagePath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\info.png";
                // Image.FromFile throws if the icon file is missing. That exception is caught
                // below and logged, leaving the labels already set but the buttons and stage
                // unchanged.
                this.m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(imagePath);
                this.btnRetest.Visible = false;
                this.btnNext.Visible = true;
                this.btnNext.Enabled = true;
                this.btnNext.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_62", "&Disconnect");
                this.btnCancel.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
                this.btnCancel.Enabled = true;
                this.m_iCurrStage = (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE;
            }
            catch (Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "DisplayModuleFirmwareUpdateStatusError");
            }
        }
        /// <summary>
        /// Runs on the BackgroundWorker's thread and sends the firmware items through
        /// sendMode2FirmwareWriteItemCommand, which receives the DoWorkEventArgs.
        /// </summary>
        private void m_oMode2Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.logInfo.WriteLog("FirmwareWizard", "m_oMode2Worker_DoWork", "Send 'Firmware Write Item' command");
                this.sendMode2FirmwareWriteItemCommand(e);
            }
            catch (System.Exception ex)
            {
                // Clearing m_bCommandResponce is how a failure here reaches
                // m_oMode2Worker_RunWorkerCompleted, which then shows the error instead of going
                // on to the CRC step.
                this.m_bCommandResponce = false;
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "m_oMode2Worker_DoWork");
            }
        }
        /// <summary>
        /// Must run before each send. It gives resetEventReceive a fresh unsignalled event and
        /// drops the previous reply. It sets the result to NoNakOrAckReceived, so a timeout leaves
        /// that value. It also re-arms m_bDoReceive so the next receive handler call processes one
        /// reply.
        /// </summary>
        private void ResetMode2CommandProcessingVariables()
        {
            this.resetEventReceive = new System.Threading.AutoResetEvent(false);
            this.m_oPanelResponceData = new object();
            this.m_PanelResponceDataBytes = null;
            this.m_PanelResponseForMode2Cmd = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            this.m_bDoReceive = true;
        }
        /// <summary>
        /// Writes a session and application log line for the current packet number only when the
        /// last reply was not an ACK, telling a NAK apart from no reply. Logging failures are
        /// swallowed so they cannot interrupt the send.
        /// </summary>
        private void CreateSessionLogEntryForMode2FirmwareWriteItemCommand()
        {
            if (this.m_PanelResponseForMode2Cmd != FirmwareWizard.PanelResponseForMode2Cmd.AckReceived)
            {
                if (this.m_PanelResponseForMode2Cmd == FirmwareWizard.PanelResponseForMode2Cmd.NakReceived)
                {
                    try
                    {
                        this.AddLogEntry("NAK Received for Packet No: " + this.iPacketNumber.ToString(), null);
                        this.logInfo.WriteLog("FirmwareWizard", "SessionLogEntryForMode2FirmwareWriteItemCommand", "NAK Received for Packet No: " + this.iPacketNumber.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    try
                    {
                        this.AddLogEntry("Neither ACK nor NAK Received for Packet No: " + this.iPacketNumber.ToString(), null);
                        this.logInfo.WriteLog("FirmwareWizard", "SessionLogEntryForMode2FirmwareWriteItemCommand", "Neither ACK nor NAK Received for Packet No: " + this.iPacketNumber.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Receive handler for commands answered with 252, which the classifier treats as ACK. The
        /// m_bDoReceive guard makes it process only the first reply after
        /// ResetMode2CommandProcessingVariables. Once the sender's wait ends it clears the flag,
        /// and late replies are ignored. The finally block always signals resetEventReceive so the
        /// waiting sender wakes, and clears the flag.
        /// </summary>
        private void ReceiveMode2CommandResponseAs252()
        {
            if (this.m_bDoReceive)
            {
                try
                {
                    object responce = new object();
                    this.oNetworkMode2.Receive(ref responce, ref this.m_sIpAddress);
                    this.m_oPanelResponceData = responce;
                    // With m_bAvoidLogging set, the raw bytes and the ACK line are kept out of the
                    // logs.
                    if (this.m_bAvoidLogging)
                        this.m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2Cmd(this.m_oPanelResponceData, true);
                    else
                        this.m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2Cmd(responce);
                }
                catch (System.Exception ex)
                {
                    // A failed receive is treated the same as no reply.
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ReceiveMode2CommandResponseAs252");
                    this.m_PanelResponseForMode2Cmd = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
                finally
                {
                    try
                    {
                        // Any failure to signal is ignored so the flag below is still cleared.
                        this.resetEventReceive.Set();
                    }
                    catch
                    {
                    }
                    this.m_bDoReceive = false;
                }
            }
        }
        /// <summary>
        /// Same one-shot, always-signal pattern as ReceiveMode2CommandResponseAs252. It classifies
        /// with ProcessPanelResponseForMode2CmdForSDI, whose reply code sits one byte earlier, and
        /// has no logging switch.
        /// </summary>
        private void ReceiveMode2CommandResponseAs252ForSDI()
        {
            if (this.m_bDoReceive)
            {
                try
                {
                    object responce = new object();
                    this.oNetworkMode2.Receive(ref responce, ref this.m_sIpAddress);
                    this.m_oPanelResponceData = responce;
                    this.m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2CmdForSDI(this.m_oPanelResponceData);
                }
                catch (System.Exception ex)
                {
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ReceiveMode2CommandResponseAs252");
                    this.m_PanelResponseForMode2Cmd = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
                finally
                {
                    try
                    {
                        this.resetEventReceive.Set();
                    }
                    catch
                    {
                    }
                    this.m_bDoReceive = false;
                }
            }
        }
        /// <summary>
        /// Receive handler for commands that return data with code 254. Otherwise it follows the
        /// same one-shot, always-signal pattern as ReceiveMode2CommandResponseAs252.
        /// </summary>
        private void ReceiveMode2CommandResponseAs254()
        {
            if (this.m_bDoReceive)
            {
                try
                {
                    object responce = new object();
                    this.oNetworkMode2.Receive(ref responce, ref this.m_sIpAddress);
                    this.m_oPanelResponceData = responce;
                    if (this.m_bAvoidLogging)
                        this.m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2CmdWithInformationExpected(this.m_oPanelResponceData, true);
                    else
                        this.m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2CmdWithInformationExpected(this.m_oPanelResponceData);
                }
                catch (System.Exception ex)
                {
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ReceiveMode2CommandResponseAs254");
                    this.m_PanelResponseForMode2Cmd = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
                finally
                {
                    try
                    {
                        this.resetEventReceive.Set();
                    }
                    catch
                    {
                    }
                    this.m_bDoReceive = false;
                }
            }
        }
        /// <summary>
        /// Sends the entry to the session log through m_oCommUtilForMode2ForUS1Panels, using the
        /// data overload only when vData is non-null. Errors are swallowed so logging never breaks
        /// a command.
        /// </summary>
        private void AddLogEntry(string szEntry, object vData = null)
        {
            try
            {
                if (vData == null)
                    this.m_oCommUtilForMode2ForUS1Panels.AddLogEntry(szEntry);
                else
                    this.m_oCommUtilForMode2ForUS1Panels.AddLogEntryWithData(szEntry, vData);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads ConnectionType from HKLM as a string and converts it to an int. A missing key or
        /// value leaves m_iConnectionType as it was. A value that is not a whole number, for
        /// example "abc", throws FormatException, and the catch sets the field to 0.
        /// </summary>
        private void GetConnectionType()
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Communications");
                if (rk != null)
                {
                    if (rk.GetValue("ConnectionType") != null)
                        this.m_iConnectionType = System.Convert.ToInt32(System.Convert.ToString(rk.GetValue("ConnectionType")));
                }
            }
            catch (Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "PrepareToSendFirmwareUsingMode2- while reading ConnectionType registry value");
                this.m_iConnectionType = 0;
            }
        }
        /// <summary>
        /// Configures the Mode2 connection for the cloud path. It reads the operator's CBS settings
        /// by ref and loads them into a WSStateInfo for CloudRestfulService. It then looks up the
        /// panel's product ID from the account and asks the service for the "RSC" URL for that
        /// product. Finally it passes the URL, credentials and proxy settings to oNetworkMode2.
        /// There is no catch, so any failure reaches the caller.
        /// </summary>
        public void DoCloudMode2Connection()
        {
            string accountGUID = this.m_oCommUtilForMode2ForUS1Panels.getAccountGUID();
            string cbsHostAdd = "";
            string proxyHostAdd = "";
            // If GetCBSDetails leaves this unchanged, the Convert.ToInt32 at the end yields 0.
            string noOfTimes = "0";
            bool requireServerAuthentication = false;
            string endPoint = "";
            string proxySetting = "";
            string userName = "";
            string password = "";
            string extraSetting = "";
            bool cbsProxy = false;
            string operatorID = this.m_oCommUtilForMode2ForUS1Panels.getOperatorGUID();
            CloudRestfulService cloudService = new CloudRestfulService();
            clsCBSDetails oCBSDetails = new clsCBSDetails();
            oCBSDetails.GetCBSDetails(operatorID, ref userName, ref password, ref cbsHostAdd, ref proxyHostAdd, ref noOfTimes, ref requireServerAuthentication, ref endPoint, ref proxySetting, ref cbsProxy, ref extraSetting);
            cloudService.ProtocolVersion = "1";
            cloudService.ClientID = "rpsV1.5.0";
            WSStateInfo oWSParameters = new WSStateInfo();
            oWSParameters.LoadWSParameters(cbsHostAdd, userName, password, userName, requireServerAuthentication, proxyHostAdd, noOfTimes, cbsProxy, endPoint, proxySetting, extraSetting);
            cloudService.GetOnlyCBSDetails(oWSParameters);
            string productID = oCBSDetails.GetPanelProductID(accountGUID);
            string wSURL = cloudService.GetCloudServiceURL("RSC", productID);
            this.oNetworkMode2.SetWebSocketCredentials(wSURL, userName, password, proxyHostAdd, System.Convert.ToInt32(noOfTimes), endPoint, proxySetting, requireServerAuthentication, cbsProxy);
        }
        /// <summary>
        /// Classifies a reply to a command that expects a plain acknowledgement, with the code in
        /// byte 3. 252 gives AckReceived, and 253 gives NakReceived with the byte 4 error code
        /// logged. Any other code is also NakReceived. A null reply or any exception, such as a
        /// non-byte[] object or fewer than four bytes, gives NoNakOrAckReceived. The bytes are also
        /// stored in m_PanelResponceDataBytes for callers to read.
        /// </summary>
        private FirmwareWizard.PanelResponseForMode2Cmd ProcessPanelResponseForMode2Cmd(object m_oPanelResponceData, bool bAvoidLogging = false)
        {
            PanelResponseForMode2Cmd result;
            try
            {
                if (m_oPanelResponceData != null)
                {
                    this.m_PanelResponceDataBytes = (byte[])m_oPanelResponceData;
                    if (!bAvoidLogging)
                        this.AddLogEntry("Received data from panel for Mode2 command", this.m_PanelResponceDataBytes);
                    if (System.Convert.ToInt32(this.m_PanelResponceDataBytes[3]) == 252)
                    {
                        if (!bAvoidLogging)
                            this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "Response(252 ACK) Received");
                        result = FirmwareWizard.PanelResponseForMode2Cmd.AckReceived;
                        return result;
                    }
                    if (System.Convert.ToInt32(this.m_PanelResponceDataBytes[3]) == 253)
                    {
                        try
                        {
                            // With a four-byte NAK there is no byte 4. The exception is swallowed
                            // and the result is still NakReceived.
                            this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "NAK(253) Received with error code: " + this.m_PanelResponceDataBytes[4].ToString());
                        }
                        catch
                        {
                        }
                        result = FirmwareWizard.PanelResponseForMode2Cmd.NakReceived;
                        return result;
                    }
                    try
                    {
                        this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "Invalid Response(" + this.m_PanelResponceDataBytes[3].ToString() + ") Received");
                    }
                    catch
                    {
                    }
                    result = FirmwareWizard.PanelResponseForMode2Cmd.NakReceived;
                    return result;
                }
                this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "No Response Received");
                result = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ProcessPanelResponseForMode2Cmd");
                result = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
            return result;
        }
        /// <summary>
        /// Same classification as ProcessPanelResponseForMode2Cmd, but the code is at byte 2 and
        /// the NAK error code at byte 3. Nothing is written to the session log.
        /// </summary>
        private FirmwareWizard.PanelResponseForMode2Cmd ProcessPanelResponseForMode2CmdForSDI(object m_oPanelResponceData)
        {
            PanelResponseForMode2Cmd result;
            try
            {
                if (m_oPanelResponceData != null)
                {
                    this.m_PanelResponceDataBytes = (byte[])m_oPanelResponceData;
                    if (System.Convert.ToInt32(this.m_PanelResponceDataBytes[2]) == 252)
                    {
                        result = FirmwareWizard.PanelResponseForMode2Cmd.AckReceived;
                        return result;
                    }
                    if (System.Convert.ToInt32(this.m_PanelResponceDataBytes[2]) == 253)
                    {
                        try
                        {
                            this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "NAK(253) Received with error code: " + this.m_PanelResponceDataBytes[3].ToString());
                        }
                        catch
                        {
                        }
                        result = FirmwareWizard.PanelResponseForMode2Cmd.NakReceived;
                        return result;
                    }
                    try
                    {
                        this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "Invalid Response(" + this.m_PanelResponceDataBytes[2].ToString() + ") Received");
                    }
                    catch
                    {
                    }
                    result = FirmwareWizard.PanelResponseForMode2Cmd.NakReceived;
                    return result;
                }
                this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2Cmd", "No Response Received");
                result = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ProcessPanelResponseForMode2Cmd");
                result = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
            return result;
        }
        /// <summary>
        /// Classification for commands that return information. Code 254 at byte 3 counts as
        /// AckReceived, while 253 and every other code, 252 included, count as NakReceived. A null
        /// reply or an exception gives NoNakOrAckReceived. Unlike the 252 variant, the 254 line is
        /// logged even when bAvoidLogging is true; the flag only suppresses the session log entry.
        /// </summary>
        private FirmwareWizard.PanelResponseForMode2Cmd ProcessPanelResponseForMode2CmdWithInformationExpected(object m_oPanelResponceData, bool bAvoidLogging = false)
        {
            PanelResponseForMode2Cmd result;
            try
            {
                if (m_oPanelResponceData != null)
                {
                    this.m_PanelResponceDataBytes = (byte[])m_oPanelResponceData;
                    if (!bAvoidLogging)
                        this.AddLogEntry("Received data from panel for Mode2 command", this.m_PanelResponceDataBytes);
                    if (System.Convert.ToInt32(this.m_PanelResponceDataBytes[3]) == 254)
                    {
                        this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2CmdWithInformationExpected", "Response(254) Received");
                        result = FirmwareWizard.PanelResponseForMode2Cmd.AckReceived;
                        return result;
                    }
                    if (System.Convert.ToInt32(this.m_PanelResponceDataBytes[3]) == 253)
                    {
                        try
                        {
                            this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2CmdWithInformationExpected", "NAK(253) Received with error code: " + this.m_PanelResponceDataBytes[4].ToString());
                        }
                        catch
                        {
                        }
                        result = FirmwareWizard.PanelResponseForMode2Cmd.NakReceived;
                        return result;
                    }
                    try
                    {
                        this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2CmdWithInformationExpected", "Invalid Response(" + this.m_PanelResponceDataBytes[3].ToString() + ") Received");
                    }
                    catch
                    {
                    }
                    result = FirmwareWizard.PanelResponseForMode2Cmd.NakReceived;
                    return result;
                }
                this.logInfo.WriteLog("FirmwareWizard", "ProcessPanelResponseForMode2CmdWithInformationExpected", "No Response Received");
                result = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "ProcessPanelResponseForMode2CmdWithInformationExpected");
                result = FirmwareWizard.PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
            return result;
        }
        /// <summary>
        /// Runs on the UI thread after the write-item worker ends, and a cancel request skips
        /// everything. If the worker failed (m_bCommandResponce false), it reports the failure and
        /// closes the connection. Otherwise it shows the processor view while Mode2PanelOrModuleCRC
        /// runs, and only a true result moves on to CHECK_AREA_STATUS and the panel status request.
        /// Being async void, any exception after an await is raised on the UI synchronization
        /// context rather than returned to a caller.
        /// </summary>
        private async void m_oMode2Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.m_bCancelRequest)
            {
                if (!this.m_bCommandResponce)
                {
                    this.logInfo.WriteLog("FirmwareUpdate", "m_oMode2Worker_RunWorkerCompleted", "Error: m_bCommandResponce flag is set to false that means avoid processing the next Mode2 commands");
                    this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occurred during the operation. Please retry firmware update."));
                    this.oNetworkMode2.Close();
                    this.oNetworkMode2.Dispose();
                }
                else
                {
                    this.SetProcessorControl();
                    // Next is disabled and focus moved to Cancel so the user cannot advance while
                    // the CRC step runs.
                    this.btnNext.Enabled = false;
                    this.btnCancel.Focus();
                    this.m_oProcessorComponent.pbwait.Visible = true;
                    this.m_oProcessorComponent.lblStatusMessage.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_98", "Completing the firmware send process");
                    if (await Mode2PanelOrModuleCRC())
                    {
                        this.logInfo.WriteLog("FirmwareWizard", "m_oMode2Worker_RunWorkerCompleted", "CheckPanelStatus stage");
                        this.m_iCurrStage = (int)WIZARD_STAGE.CHECK_AREA_STATUS;
                        this.m_iCheckCnt = 2;
                        await this.Mode2RequestPanelStatus();
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread for each progress report from the worker. During SEND_FIRMWARE the
        /// label template is filled from m_iPktNum and m_iNumOfPkts, so with 3 and 40 it reads
        /// "Sending Item 3 of 40".
        /// </summary>
        private void m_oMode2Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.m_oDownloadComponent.pbProgress.Value = e.ProgressPercentage;
            this.m_oDownloadComponent.lblPercentage.Text = e.ProgressPercentage.ToString() + this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_38", "% Complete");
            if (this.m_iCurrStage == (int)WIZARD_STAGE.SEND_FIRMWARE)
            {
                string msg = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_01", "Sending Item %CURRENT% of %TOTAL%");
                msg = msg.Replace("%CURRENT%", this.m_iPktNum.ToString());
                msg = msg.Replace("%TOTAL%", this.m_iNumOfPkts.ToString());
                this.m_oDownloadComponent.lblItemNum.Text = msg;
            }
        }
        /// <summary>
        /// Sends the four-byte panel system status request. It blocks the calling thread until the
        /// 254 reply arrives or m_iMode2ResponseProcessTimeoutForUS1Panels seconds pass, and
        /// Mode2RequestPanelStatus runs it on a pool thread. The result is left in
        /// m_PanelResponseForMode2Cmd and m_PanelResponceDataBytes rather than returned.
        /// </summary>
        private void SendMode2ReqPanelSystemStatusCommand()
        {
            try
            {
                byte[] mode2Command = new byte[4];
                mode2Command[0] = 4;
                mode2Command[1] = 0;
                mode2Command[2] = 1;
                mode2Command[3] = 32;
                object Message = mode2Command;
                this.logInfo.WriteLog("FirmwareWizard", "SendMode2ReqPanelSystemStatusCommand", "Send 'Request Panel System Status' command");
                this.AddLogEntry("Send Mode2 command", mode2Command);
                try
                {
                    // The order matters: state is reset and the handler attached before Send, so a
                    // reply arriving at once still finds m_bDoReceive set and a fresh event to
                    // signal.
                    this.ResetMode2CommandProcessingVariables();
                    this.oNetworkMode2.OnReceive += new Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                    this.oNetworkMode2.Send(ref Message, ref this.m_sIpAddress, ref this.m_sPort);
                }
                catch (Exception ex)
                {
                    // A send failure is shown to the user here and rethrown. The outer catch logs
                    // it and throws again to the awaiting caller.
                    CErrorLog.GetInstance().ShowMessage(new Exception(this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."), ex));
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
                    // Clearing the flag after the wait makes the handler ignore a reply that comes
                    // after a timeout.
                    this.m_bDoReceive = false;
                }
            }
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "SendMode2ReqPanelSystemStatusCommand");
                throw ex;
            }
            finally
            {
                // Detaching with a new delegate works because delegates for the same method and
                // target compare equal. Without it, each send would add another handler to
                // oNetworkMode2.
                this.oNetworkMode2.OnReceive -= new Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        /// <summary>
        /// Builds the area status request, sized by panel type, and sends it with the same reset,
        /// attach, send, wait and detach sequence as SendMode2ReqPanelSystemStatusCommand.
        /// </summary>
        private void SendMode2ReqAreaStatusCommand()
        {
            try
            {
                int noOfDevices = 0;
                int devCount = 0;
                // Panel types outside 77 to 82 leave the count at 0, giving a four-byte command
                // with no entries after the header.
                switch (this.m_iPanelType)
                {
                    case 77:
                        noOfDevices = 64;
                        break;
                    case 78:
                        noOfDevices = 16;
                        break;
                    case 79:
                        noOfDevices = 8;
                        break;
                    case 80:
                        noOfDevices = 4;
                        break;
                    case 81:
                        noOfDevices = 2;
                        break;
                    case 82:
                        noOfDevices = 12;
                        break;
                }
                // The header is four bytes, and byte 2 holds the length minus three. For type 77,
                // the count of 64 gives a 68-byte array with byte 2 = 65. For type 81, the count
                // of 2 gives 6 bytes with byte 2 = 3.
                byte[] mode2Command = new byte[noOfDevices + 4];
                mode2Command[0] = 4;
                mode2Command[1] = 0;
                mode2Command[2] = System.Convert.ToByte(mode2Command.Length - 3);
                mode2Command[3] = 38;
                // Fills two bytes per entry: a 0, then a running number from 1. For type 78 (count
                // 16) it writes pairs (0,1) to (0,8) at offsets 4 to 19.
                for (int Cntr = 0; Cntr < noOfDevices; Cntr += 2)
                {
                    devCount++;
                    mode2Command[Cntr + 4] = 0;
                    mode2Command[Cntr + 5] = System.Convert.ToByte(devCount);
                }
                object Message = mode2Command;
                this.logInfo.WriteLog("FirmwareWizard", "Mode2RequestAreaStatus", "Send 'Request Area Status' command");
                this.AddLogEntry("Send Mode2 command", mode2Command);
                try
                {
                    this.ResetMode2CommandProcessingVariables();
                    this.oNetworkMode2.OnReceive += new Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                    this.oNetworkMode2.Send(ref Message, ref this.m_sIpAddress, ref this.m_sPort);
                }
                catch (Exception ex)
                {
                    CErrorLog.GetInstance().ShowMessage(new Exception(this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."), ex));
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
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "SendMode2Mode2ReqAreaStatusCommand");
                throw ex;
            }
            finally
            {
                this.oNetworkMode2.OnReceive -= new Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        /// <summary>
        /// Checks the panel's system status before the update continues. It shows the processor
        /// view, sends the status request on a pool thread, and reads status bits from byte 10 of
        /// an ACK reply. A flagged AC or battery condition stops at a message board with Retest
        /// enabled. A clean status, a NAK or no reply all move on to GET_AREA_STATUS and
        /// Mode2RequestAreaStatus.
        /// </summary>
        public async System.Threading.Tasks.Task Mode2RequestPanelStatus()
        {
            try
            {
                this.SetProcessorControl();
                this.btnNext.Enabled = false;
                this.m_oProcessorComponent.lblStatusMessage.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_16", "Checking AC and battery status");
                // DoEvents repaints the new status text before Thread.Sleep blocks the UI thread
                // for one second.
                Application.DoEvents();
                Thread.Sleep(1000);
                this.m_iCurrStage = (int)WIZARD_STAGE.CHECK_AREA_STATUS;
                this.m_iCheckCnt = 2;
                try
                {
                    await System.Threading.Tasks.Task.Run(() =>
                {
                    this.SendMode2ReqPanelSystemStatusCommand();
                });
                }
                catch (Exception ex)
                {
                    // On a send failure the reply object is dropped, and the wizard shows the
                    // retry message and stops.
                    this.m_oPanelResponceData = null;
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2RequestPanelStatus");
                    this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                    return;
                }
                if (this.m_bConfirmedExit)
                {
                    return;
                }
                if (this.m_PanelResponseForMode2Cmd == FirmwareWizard.PanelResponseForMode2Cmd.AckReceived)
                {
                    string panelErrorMsg = "";
                    // Byte 10 becomes an 8-character binary string, most significant bit first, so
                    // index 2 is the 32 bit, index 3 the 16 bit and index 4 the 8 bit. For 40
                    // (binary 00101000), indexes 2 and 4 are set, so the AC and low-battery checks
                    // both match.
                    string mode2PanelStatus = System.Convert.ToString(this.m_PanelResponceDataBytes[10], 2).PadLeft(8, '0');
                    // Each matching check assigns rather than appends, so with several bits set
                    // only the last matching message is shown. In the 40 example that is the
                    // low-battery line.
                    if (System.Convert.ToUInt32(mode2PanelStatus.Substring(2, 1)) == 1U)
                    {
                        panelErrorMsg = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_27", "* AC Fail has been detected at the control panel.");
                    }
                    if (System.Convert.ToUInt32(mode2PanelStatus.Substring(3, 1)) == 1U)
                    {
                        panelErrorMsg = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_28", "* Control panel is detecting a missing battery.");
                    }
                    if (System.Convert.ToUInt32(mode2PanelStatus.Substring(4, 1)) == 1U)
                    {
                        panelErrorMsg = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_29", "* Control panel is detecting a low battery.");
                    }
                    // Stops here so the user can resolve the condition and press Retest, or go on
                    // with Next, which is enabled too.
                    if (panelErrorMsg != "")
                    {
                        this.SetMsgBoardControl();
                        this.m_oMsgBoardComponent.lblMessage.Text = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_30", "RPS recommends that the following control panel conditions be resolved before proceeding with the Firmware Update.");
                        this.m_oMsgBoardComponent.lblDetails.Text = panelErrorMsg + Environment.NewLine + Environment.NewLine + this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_31", "If you choose to proceed and both AC and the battery are missing, the control panel will become inoperable. If the control panel becomes inoperable, you must use a programming key to restore the control panel operation.");
                        string imagePath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\info.png";
                        this.m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(imagePath);
                        this.btnRetest.Visible = true;
                        this.btnRetest.Enabled = true;
                        this.btnNext.Enabled = true;
                        this.btnRetest.Focus();
                        return;
                    }
                    this.logInfo.WriteLog("FirmwareWizard", "Mode2RequestPanelStatus", "CheckAreaStatus stage");
                    this.btnRetest.Visible = false;
                    this.m_iCurrStage = (int)WIZARD_STAGE.GET_AREA_STATUS;
                    await this.Mode2RequestAreaStatus();
                }
                else
                {
                    // A NAK or timeout does not block the update: the status check is passed over
                    // and the area status step runs anyway.
                    this.logInfo.WriteLog("FirmwareWizard", "Mode2RequestPanelStatus", "Null or NAK Response from the panel for the RequestPanelStatus Command");
                    this.logInfo.WriteLog("FirmwareWizard", "Mode2RequestPanelStatus", "CheckAreaStatus stage");
                    this.btnRetest.Visible = false;
                    this.m_iCurrStage = (int)WIZARD_STAGE.GET_AREA_STATUS;
                    await this.Mode2RequestAreaStatus();
                }
            }
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2RequestPanelStatus");
                this.DisplayError("", ex.Message);
            }
            finally
            {
                // Retest is re-enabled on every exit path, including errors.
                this.btnRetest.Enabled = true;
            }
        }
        /// <summary>
        /// Starts a module firmware update and follows its progress. It returns true when the start
        /// command is acknowledged and polling returns, including when polling ends on the status
        /// error screen. It returns false when the panel does not ACK or the user has confirmed
        /// exit. A send exception is logged, reported and rethrown into the outer catch, which logs
        /// it again; the method then returns false, since responce was already cleared.
        /// </summary>
        public async Task<bool> SendModuleFirmwareFile()
        {
            bool responce = true;
            try
            {
                try
                {
                    await System.Threading.Tasks.Task.Run(() =>
                {
                    this.SendMode2StartModuleFirmwareUpdateCommand();
                });
                }
                catch (Exception ex)
                {
                    this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "SendModuleFirmwareFile");
                    responce = false;
                    this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                    throw ex;
                }
                if (this.m_bConfirmedExit)
                {
                    return false;
                }
                if (this.m_PanelResponseForMode2Cmd == FirmwareWizard.PanelResponseForMode2Cmd.AckReceived)
                {
                    // Resets the stall tracking that ModuleFirmwareProgress reads. It also removes
                    // Cancel and the window's close box so the form cannot be closed while the
                    // module updates.
                    this.m_iModuleUpdateStatusAttemptCount = 0;
                    this.m_iPreviousPercentageValue = 0;
                    this.btnCancel.Enabled = false;
                    base.ControlBox = false;
                    await this.ModuleFirmwareProgress();
                    base.ControlBox = true;
                }
                else
                {
                    this.m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
                    this.logInfo.WriteLog("FirmwareWizard", "SendModuleFirmwareFile", "Error occured during the operation. Please retry firmware update.");
                    this.DisplayError("", this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
                    responce = false;
                    return responce;
                }
            }
            catch (System.Exception ex)
            {
                this.logInfo.WriteExceptionLog(ex, "FirmwareWizard", "SendModuleFirmwareFile");
            }
            finally
            {
                // The close box is restored on every path, including early returns and exceptions.
                base.ControlBox = true;
            }
            return responce;
        }
    }
}
