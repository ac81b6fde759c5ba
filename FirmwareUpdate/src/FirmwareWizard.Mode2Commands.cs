/*
 * Drives a firmware-update wizard form over a Mode2 network session with the panel: it localizes
 * the form and picks a help file on load, prepares the session, sends single commands and streams
 * the firmware image as numbered packets. PrepareToSendFirmwareUsingMode2 closes the RPS protocol
 * link, opens the Mode2 connection, reads the response timeout, then sends the What Are You and
 * passcode commands and checks their replies. The packet size it chooses from the What Are You
 * reply and the timeout it reads are later used by the other senders. Each command sender follows
 * one pattern: attach a receive handler, call ResetMode2CommandProcessingVariables, send, wait on
 * resetEventReceive for up to the timeout, clear m_bDoReceive and detach the handler. The caller
 * then reads the outcome from m_PanelResponseForMode2Cmd and m_PanelResponceDataBytes.
 * Mode2FirmwareWrite starts the packet stream on a BackgroundWorker, which reports progress and
 * honours cancellation.
 */
using FirmwareManagerTypeLib.FirmwareManagerTypeLib;
using BRATEZA;
using BRATEZA.DatFileIntegration;
using BRATEZA.DataBaseManager;
using BRATEZA.GlobalSettings;
using RPSApplicationLogManager;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;
using DalleLix;
using Microsoft.Win32;
using System.Security.Policy;

using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Runtime.Remoting.Contexts;

namespace FirmwareUpdate
{
    public partial class FirmwareWizard : Form, IFirmwareUpdate
    {
        /// <summary>
        /// 1. Load all labels and buttons.
        ///  Load the Resource manager. 
        ///  Change Label and Button Text values accordingly
        /// 2. Load the help file for the panel type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareWizard_Load(object sender, EventArgs e)
        {
            // Each lookup passes an English fallback as its second argument, and that text is
            // shown if the resource key cannot be resolved.
            btnRetest.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_37", "R&etest");
            btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_82", "C&ontinue");
            btnCancel.Text = m_oResourceManger.GetResourceString("ENT_6", "&Cancel");
            lblTitle.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard");
            tbtitle.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_40", "This wizard will update firmware on the panel or modules, other RPS operations are temporarily unavailable");
            lblWelcome.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_41", "Welcome to the Firmware Update Wizard");
            lblClickOnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_10", "Click on 'Next' to proceed");
            // The window caption reuses the same resource key as lblTitle, so the title label and
            // the caption always show the same text.
            this.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard");

            // Load help file
            int panelType = Convert.ToInt32(m_oCommUtil.getPanelType());
            // The numeric panel-type code chooses one of four help files. The codes listed here,
            // those on the next two branches, and any other code each get their own file and
            // topic.
            if (panelType == 79 || panelType == 80 || panelType == 81 || panelType == 82 || panelType == 74 || panelType == 75 || panelType == 76)
            {
                // The help file path is the configured help folder plus a fixed .chm file name.
                // The topic keyword comes from a resource string that falls back to "620.html".
                m_oHelp.HelpNamespace = CGlobalSettings.GetFolderValue(FolderType.HELP_FILES_PATH) + "\\US1B_1033.chm";
                m_oHelp.SetHelpNavigator(this, HelpNavigator.Topic);
                m_oHelp.SetHelpKeyword(this, m_oResourceManger.GetResourceString("R5M_HELP_134", "620.html"));
            }
            else if (panelType == 77 || panelType == 78)
            {
                // This branch uses the same topic key and fallback as the first branch and differs
                // only in the .chm file name.
                m_oHelp.HelpNamespace = CGlobalSettings.GetFolderValue(FolderType.HELP_FILES_PATH) + "\\US1A_1033.chm";
                m_oHelp.SetHelpNavigator(this, HelpNavigator.Topic);
                m_oHelp.SetHelpKeyword(this, m_oResourceManger.GetResourceString("R5M_HELP_134", "620.html"));
            }
            else if (panelType == 83)
            {
                // Only panel-type code 83 reaches this branch. It keeps the shared topic key and
                // points to its own .chm file.
                m_oHelp.HelpNamespace = CGlobalSettings.GetFolderValue(FolderType.HELP_FILES_PATH) + "\\B465_V2_1033.chm";
                m_oHelp.SetHelpNavigator(this, HelpNavigator.Topic);
                m_oHelp.SetHelpKeyword(this, m_oResourceManger.GetResourceString("R5M_HELP_134", "620.html"));
            }
            else
            {
                // Any code not matched above falls through to here. This is the only branch that
                // uses a different topic key, R5M_HELP_107, with its own fallback page name.
                m_oHelp.HelpNamespace = CGlobalSettings.GetFolderValue(FolderType.HELP_FILES_PATH) + "\\GV4_1033.chm";
                m_oHelp.SetHelpNavigator(this, HelpNavigator.Topic);
                m_oHelp.SetHelpKeyword(this, m_oResourceManger.GetResourceString("R5M_HELP_107", "Firmware_Update.htm"));
            }
        }

        /// <summary>
        /// Returns the version with a zero-padded minor and build part, for example "3.4.12"
        /// becomes "3.04.012". Strings that Version.TryParse rejects are returned unchanged.
        /// </summary>
        private string FormatFirmwareVersion(string ver)
        {
            Version v;
            if (Version.TryParse(ver, out v))
            {
                return v.Major + "." + v.Minor.ToString("00") + "." + v.Build.ToString("000");
            }
            return ver;
        }



        /// <summary>
        /// Runs the Mode2 handshake and returns true only when both the What Are You and passcode
        /// replies pass their checks. It returns false when the user has confirmed exit or a reply
        /// fails, after showing an error dialog for a failed reply. Exceptions from opening the
        /// connection or sending a command are logged and rethrown to the caller.
        /// </summary>
        private async Task<bool> PrepareToSendFirmwareUsingMode2()
        {
            // The existing RPS protocol connection is closed first. The three-second delay after
            // it follows the inline comment's stated purpose of letting a Mode2 session start.
            m_oCommUtilForMode2ForUS1Panels.CloseRPSProtocolConnection();
            // To ensure the RPS is able to initiate Mode 2 session
            await Task.Delay(3000);
            bool retVal = false;
            try
            {
                // The timeout is passed by reference to Open, so it must be a variable rather than
                // a literal.
                int socketConnectionTimeOutTime = 0;
                try
                {
                    socketConnectionTimeOutTime = 3000;
                    logInfo.WriteLog("FirmwareWizard", "PrepareToSendFirmwareUsingMode2", "Open a Mode2 connection");
                    // m_sPort is also passed by reference. After this call the connection is open,
                    // and every Send in this file uses it.
                    oNetworkMode2.Open(ref m_sPort, ref socketConnectionTimeOutTime);
                }
                catch (Exception ex)
                {
                    // Failures here are logged with an "- Open" suffix so they can be told apart
                    // in the log from failures of the later commands.
                    logInfo.WriteExceptionLog(ex, this.GetType().Name, "PrepareToSendFirmwareUsingMode2- Open");
                    throw ex;
                }

                // Reading registry if extra wait time is specified
                try
                {
                    // The per-command response timeout is read from a value under
                    // HKEY_LOCAL_MACHINE and then clamped to the range 1 to 900 seconds. If the
                    // key is absent, the field keeps whatever value it already had, and that value
                    // is clamped as well.
                    RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Ixdalin\RPS\Communications");
                    if (regKey != null)
                    {
                        // A missing value defaults to "60". A value that is not an integer makes
                        // int.Parse throw, and the catch below then falls back to 60 seconds.
                        m_iMode2ResponseProcessTimeoutForUS1Panels = int.Parse(regKey.GetValue("MaxWaitTimeForMode2CommandForUS1Panels", "60").ToString());
                    }
                    // Example: a registry value of 1200 is reduced to 900, and a value of 0 or
                    // below becomes 1.
                    if (m_iMode2ResponseProcessTimeoutForUS1Panels > 900)
                    {
                        m_iMode2ResponseProcessTimeoutForUS1Panels = 900;
                    }
                    else if (m_iMode2ResponseProcessTimeoutForUS1Panels < 1)
                    {
                        m_iMode2ResponseProcessTimeoutForUS1Panels = 1;
                    }
                }
                catch
                {
                    m_iMode2ResponseProcessTimeoutForUS1Panels = 60;
                }
                // The command runs through Task.Run because the sender blocks on WaitOne until a
                // reply arrives or the timeout expires. Awaiting it keeps the form's thread free
                // in the meantime.
                try
                {
                    // Send 'What are you' command
                    await Task.Run(() =>
                    {
                        SendMode2WhatAreYouCommand();
                    });
                }
                catch (Exception ex)
                {
                    logInfo.WriteExceptionLog(ex, this.GetType().Name, "PrepareToSendFirmwareUsingMode2- WhatAreYouCommand");
                    throw ex;
                }


                // A confirmed user exit is checked before the reply. In that case the method
                // returns false without showing an error.
                if (m_bConfirmedExit == true)
                {
                    return false;
                }
                else if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived || Convert.ToInt32(m_PanelResponceDataBytes[2]) != 2)
                {
                    // This block only writes a more specific log line about the length byte. Any
                    // exception inside it, such as a missing reply buffer, is swallowed so that
                    // the generic error below is still shown.
                    try
                    {
                        if (m_oPanelResponceData != null)
                        {
                            if (Convert.ToInt32(m_PanelResponceDataBytes[2]) != 2)
                            {
                                logInfo.WriteLog("FirmwareWizard", "PrepareToSendFirmwareUsingMode2", "Incorrect Response length than expected 2 Byte Response");
                            }
                        }
                    }
                    catch
                    {
                    }
                    // The message tells the user to check the panel port. It is both logged and
                    // displayed before the method returns false.
                    string strError = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_92", "Error occured during the operation. Please verify the following:") + Environment.NewLine + Environment.NewLine + "-" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_94", "Panel port is correct.");
                    logInfo.WriteLog("FirmwareWizard", "PrepareToSendFirmwareUsingMode2-WhatAreYou", strError);
                    DisplayError("", strError);
                    return false;
                }

                // Byte 4 of the reply is turned into an 8-character binary string with the most
                // significant bit first. Index 1 of the string is therefore bit 6 (0x40) and index
                // 2 is bit 5 (0x20).
                string modActivBitset = Convert.ToString(m_PanelResponceDataBytes[4], 2).PadLeft(8, '0');
                // Exactly one of the two bits must be set. For example, 0x60 ("01100000") and 0x00
                // both fail here, while 0x40 and 0x20 pass.
                if ((modActivBitset[1] == '1' && modActivBitset[2] == '1') || (modActivBitset[1] == '0' && modActivBitset[2] == '0'))
                {
                    logInfo.WriteLog(this.GetType().Name, "PrepareToSendFirmwareUsingMode2", "Not a valid response of What Are You command. Response byte at index 4 shall not have bit index 1(Modules B450 and/or B426 in use) & 2(On-board) set to value 1 or 0 together");
                    var strError = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_92", "Error occured during the operation. Please verify the following:") + Environment.NewLine + Environment.NewLine + "-" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_94", "Panel port is correct.");
                    DisplayError("", strError);
                    return false;
                }

                // A reply byte of 0x40 ("01000000") selects 512, which makes
                // sendMode2FirmwareWriteItemCommand use 233-byte packets with 225 payload bytes.
                if (modActivBitset[1] == '1')
                {
                    supported_packetsize = 512;
                }
                else if (modActivBitset[2] == '1')
                {
                    // A reply byte of 0x20 ("00100000") selects 1460, which gives 1359-byte
                    // packets with 1350 payload bytes.
                    supported_packetsize = 1460;
                }
                // The passcode command is sent only after the reply has been validated and the
                // packet size chosen.
                try
                {
                    // Send Passcode check command
                    await Task.Run(() =>
                    {
                        SendMode2PasscodeCommand();
                    });
                }
                catch (Exception ex)
                {
                    logInfo.WriteExceptionLog(ex, this.GetType().Name, "PrepareToSendFirmwareUsingMode2- PasscodeCommand");
                    throw ex;
                }

                // The reply passes only if it is an ACK and byte 4 equals 1. Because of the ||
                // short-circuit, the byte is read only after an ACK has been seen.
                if (m_bConfirmedExit == true)
                {
                    return false;
                }
                else if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived || Convert.ToInt32(m_PanelResponceDataBytes[4]) != 1)
                {
                    try
                    {
                        if (m_oPanelResponceData != null)
                        {
                            if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived || Convert.ToInt32(m_PanelResponceDataBytes[4]) != 1)
                            {
                                // The log records reply bytes 3 and 4 to help diagnose a rejected
                                // passcode. It is wrapped in a catch-all so that a short or
                                // missing buffer cannot stop the error dialog from showing.
                                logInfo.WriteLog(this.GetType().Name, "PrepareToSendFirmwareUsingMode2", "Error: Passcode not Authorized(Response Byte Received as " + m_PanelResponceDataBytes[3].ToString() + " and next Byte as " + m_PanelResponceDataBytes[4].ToString() + ")");
                            }
                        }
                    }
                    catch
                    {
                    }

                    // This message points the user at the RPS passcode rather than the port, which
                    // separates an authorization failure from a connection failure.
                    string strError = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_92", "Error occured during the operation. Please verify the following:") + Environment.NewLine + Environment.NewLine + "-" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_93", "RPS passcode entered is correct.");
                    logInfo.WriteLog(this.GetType().Name, "PrepareToSendFirmwareUsingMode2-PasscodeAndUserTypeCheck", strError);
                    DisplayError("", strError);
                    return false;
                }
                // The method only reaches this point when both handshake replies passed their
                // checks.
                retVal = true;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged under the method name and rethrown. Setting
                // retVal first has no effect on the caller, because the throw ends the method.
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "PrepareToSendFirmwareUsingMode2");
                retVal = false;
                throw;
            }
            return retVal;
        }

        /// <summary>
        /// Sends the fixed 5-byte What Are You command and blocks until a reply arrives or the
        /// timeout expires. It returns nothing, and the caller reads the outcome from the shared
        /// reply fields.
        /// </summary>
        private void SendMode2WhatAreYouCommand()
        {
            try
            {
                // The same fixed byte sequence is sent every time; nothing in it depends on the
                // panel or the session.
                byte[] cmdData = new byte[5] { 0x04, 0x00, 0x02, 0x01, 0x05 };
                // The command is stored in the shared object field because Send takes it by
                // reference.
                m_oCommandByteObject = cmdData;
                logInfo.WriteLog(this.GetType().Name, "SendMode2WhatAreYouCommand", "Send 'What Are You' command");
                AddLogEntry("Send Mode2 command", cmdData);

                // Wait till the response is received from the panel
                ResetMode2CommandProcessingVariables();
                // The handler is attached before Send so that an immediate reply is not missed. It
                // is removed in the outer finally, so repeated calls never leave more than one
                // subscription active.
                oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs254;
                oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                try
                {
                    // WaitOne's boolean result is ignored. Whether the wait timed out or was
                    // signalled, the outcome is taken from whatever the reply fields hold
                    // afterwards.
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch { }
                finally
                {
                    // m_bDoReceive is cleared whether the wait ended by signal, timeout or
                    // exception.
                    m_bDoReceive = false;
                }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "SendMode2WhatAreYouCommand");
                // Rethrowing with "throw ex" resets the stack trace to this method. The original
                // trace is still written to the log on the line above.
                throw ex;
            }
            finally
            {
                oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs254;
            }
        }

        /// <summary>
        /// Sends the passcode returned by getRPSPassword in a fixed 29-byte command and waits for
        /// the panel's reply. An empty or null passcode sends nothing and marks the result as
        /// NoNakOrAckReceived, so the caller's check fails.
        /// </summary>
        private void SendMode2PasscodeCommand()
        {
            try
            {
                m_sRPSPassword = m_oCommUtilForMode2ForUS1Panels.getRPSPassword();
                if (!String.IsNullOrEmpty(m_sRPSPassword))
                {
                    // The buffer is zero-initialised, so any positions the passcode does not fill
                    // stay 0.
                    byte[] cmdData = new byte[29];
                    cmdData[0] = 0x04;
                    cmdData[1] = 0x00;
                    // The value 26 equals the number of bytes that follow index 2 in the 29-byte
                    // buffer. That leaves indices 5 through 28, which is 24 bytes, for passcode
                    // characters.
                    cmdData[2] = 26;
                    cmdData[3] = 0x06;
                    cmdData[4] = 0x00;
                    // Each character is stored as its code-point value, starting at index 5. A
                    // character above 255 makes Convert.ToByte throw OverflowException, and more
                    // than 24 characters run past the end of the buffer. Either exception is
                    // logged and rethrown by the outer catch.
                    if (!String.IsNullOrEmpty(m_sRPSPassword))
                    {
                        char[] rpsPassArr = m_sRPSPassword.ToCharArray();
                        for (int rpsPassIndx = 0; rpsPassIndx < rpsPassArr.Length; rpsPassIndx++)
                        {
                            cmdData[5 + rpsPassIndx] = Convert.ToByte(Convert.ToUInt32(rpsPassArr[rpsPassIndx]));
                        }
                    }
                    m_oCommandByteObject = cmdData;
                    logInfo.WriteLog("FirmwareWizard", "SendMode2PasscodeCommand", "Send 'Passcode and User Type Check' command");
                    // Unlike the other senders, this one passes null instead of the command bytes
                    // to AddLogEntry, so the passcode bytes do not appear in that log entry.
                    AddLogEntry("Send Mode2 command for Passcode", null);
                    try
                    {
                        // Wait till the response is received from the panel
                        ResetMode2CommandProcessingVariables();
                        // Handler setup and Send share one try block here. A send failure is shown
                        // to the user through CErrorLog before being rethrown.
                        oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs254;
                        oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception ex)
                    {
                        CErrorLog.GetInstance().ShowMessage(
                            new Exception(
                            m_oResourceManger.GetResourceString(
                            "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                            ), ex));
                        throw;
                    }
                    try
                    {
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                    }
                    finally
                    {
                        m_bDoReceive = false;
                    }
                }
                else
                {
                    // Setting this result without sending anything means the caller's ACK check
                    // fails and the passcode error is shown.
                    m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;// added to exit from sendmode2 call
                }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "SendMode2PasscodeCommand");
                throw ex;
            }
            finally
            {
                oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs254;
            }
        }

        /// <summary>
        /// Requests a firmware CRC check for the image held in m_obPayload. Four byte values are
        /// taken from the comma-separated string returned by getCRCByte for the payload length and
        /// placed at indices 7 to 10 of an 11-byte command.
        /// </summary>
        private void SendMode2ReqFirmwareCrcCommand()
        {
            try
            {
                string strCrcByte = m_oCommUtilForMode2ForUS1Panels.getCRCByte(m_obPayload.Length);
                if (!String.IsNullOrEmpty(strCrcByte))
                {
                    // The string must contain at least four comma-separated integers between 0 and
                    // 255. Fewer fields throw IndexOutOfRangeException, and out-of-range values
                    // throw OverflowException. The outer catch logs and rethrows either one.
                    string[] crcByteArr = strCrcByte.Split(',');

                    byte[] cmdData = new byte[11] { 0x04, 0x00, 8, 0x71, 0x01, 06, 0x01, Convert.ToByte(Convert.ToInt32(crcByteArr[0])), Convert.ToByte(Convert.ToInt32(crcByteArr[1])), Convert.ToByte(Convert.ToInt32(crcByteArr[2])), Convert.ToByte(Convert.ToInt32(crcByteArr[3])) };
                    // Here the command is held in a local object rather than m_oCommandByteObject,
                    // but it is still passed by reference to Send.
                    object commandObject = cmdData;
                    logInfo.WriteLog("FirmwareWizard", "SendMode2ReqModuleFirmwareCrcCommand", "Send 'Request Firmware CRC' command for Panel/Module Firmware");
                    AddLogEntry("Send Mode2 command", cmdData);
                    try
                    {
                        // Wait till the response is received from the panel
                        ResetMode2CommandProcessingVariables();
                        oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs254;
                        oNetworkMode2.Send(ref commandObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception ex)
                    {
                        CErrorLog.GetInstance().ShowMessage(
                            new Exception(
                            m_oResourceManger.GetResourceString(
                            "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                            ), ex));
                        throw;
                    }

                    try
                    {
                        // The wait and timeout handling here are the same as in the other senders.
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                    }
                    finally
                    {
                        m_bDoReceive = false;
                    }
                }
                else
                {
                    logInfo.WriteLog("FirmwareWizard", "SendMode2ReqModuleFirmwareCrcCommand", "CRC command not executed due to firmware CRC length calculation failure");
                    // When the CRC string is empty, no command is sent, and the result is set so
                    // that any check of the reply fails.
                    m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "SendMode2ReqModuleFirmwareCrcCommand");
                throw ex;
            }
            finally
            {
                oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs254;
            }
        }

        /// <summary>
        /// Sends the fixed 6-byte Start Firmware Update command and waits for the reply using the
        /// As252 handler. It differs from SendMode2StartModuleFirmwareUpdateCommand only in the
        /// final byte, 0x01 here and 0x02 there.
        /// </summary>
        private void SendMode2StartFirmwareUpdateCommand()
        {
            try
            {
                byte[] cmdData = new byte[6] { 0x04, 0x00, 0x03, 0x7A, 0x01, 0X01 };
                object commandObject = cmdData;
                logInfo.WriteLog("FirmwareWizard", "SendMode2StartFirmwareUpdateCommand", "Send 'Start Firmware Update' command");
                AddLogEntry("Send Mode2 command", cmdData);
                try
                {
                    // Wait till the response is received from the panel
                    ResetMode2CommandProcessingVariables();
                    // This command uses ReceiveMode2CommandResponseAs252 instead of the As254
                    // handler that the handshake and CRC commands use. The same handler is
                    // detached in the finally block below.
                    oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs252;
                    oNetworkMode2.Send(ref commandObject, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception ex)
                {
                    CErrorLog.GetInstance().ShowMessage(
                        new Exception(
                        m_oResourceManger.GetResourceString(
                        "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                        ), ex));
                    throw;
                }

                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                }
                finally
                {
                    m_bDoReceive = false;
                }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "SendMode2StartFirmwareUpdateCommand");
                throw ex;
            }
            finally
            {
                oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs252;
            }
        }

        /// <summary>
        /// Sends the fixed 4-byte session-end command, waits for its reply and detaches the
        /// handler. Exceptions are logged and rethrown, and a send failure is also shown to the
        /// user first.
        /// </summary>
        private void CloseMode2Connection()
        {
            try
            {
                // m_bAvoidLogging is lowered before sending, because
                // sendMode2FirmwareWriteItemCommand raises it while packets are being streamed.
                m_bAvoidLogging = false;
                byte[] cmdData = new byte[4] { 0x04, 0x00, 0x01, 0X05 };
                object commandObject = cmdData;
                logInfo.WriteLog("FirmwareWizard", "CloseMode2Connection", "Send 'Terminate Session' command");
                AddLogEntry("Send Mode2 command", cmdData);
                try
                {
                    // Wait till the response is received from the panel                    
                    ResetMode2CommandProcessingVariables();
                    oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs252;
                    oNetworkMode2.Send(ref commandObject, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception ex)
                {
                    CErrorLog.GetInstance().ShowMessage(
                        new Exception(
                        m_oResourceManger.GetResourceString(
                        "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                        ), ex));
                    throw;
                }

                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                }
                finally
                {
                    m_bDoReceive = false;
                }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "CloseMode2Connection");
                throw ex;
            }
            finally
            {
                oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs252;
            }
        }

        /// <summary>
        /// Same pattern as SendMode2StartFirmwareUpdateCommand, but the final byte of the command
        /// is 0x02.
        /// </summary>
        private void SendMode2StartModuleFirmwareUpdateCommand()
        {
            try
            {
                byte[] cmdData = new byte[] { 0x04, 0x00, 0x03, 0x7A, 0x01, 0X02 };
                object commandObject = cmdData;
                logInfo.WriteLog("FirmwareWizard", "SendMode2StartModuleFirmwareUpdateCommand", "Send 'Start Firmware Update' command for Module Firmware update");
                AddLogEntry("Send Mode2 command", cmdData);
                try
                {
                    // Wait till the response is received from the panel
                    ResetMode2CommandProcessingVariables();
                    oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs252;
                    oNetworkMode2.Send(ref commandObject, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception ex)
                {
                    CErrorLog.GetInstance().ShowMessage(
                        new Exception(
                        m_oResourceManger.GetResourceString(
                        "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                        ), ex));
                    throw;
                }
                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                }
                finally
                {
                    m_bDoReceive = false;
                }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "SendMode2StartModuleFirmwareUpdateCommand");
                throw ex;
            }
            finally
            {
                oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs252;
            }
        }

        /// <summary>
        /// Sends the whole firmware image in m_obPayload as fixed-size packets, waiting for a reply
        /// after each one. The method runs as BackgroundWorker work: it sets e.Cancel on
        /// cancellation or confirmed exit. It also sets m_bCommandResponce to false on a NAK, no
        /// reply or exception, and does not rethrow the exception.
        /// </summary>
        private void sendMode2FirmwareWriteItemCommand(DoWorkEventArgs e)
        {
            try
            {
                // m_bAvoidLogging is raised for the whole transfer and always lowered again in the
                // finally block.
                m_bAvoidLogging = true;
                // Each packet contains "payload" size. 
                // Either "payload" is fixed in number or its fixed by packet size. 
                // Currently its fixed in packet size i.e; maximum size of packet is 1359 or 233
                // So checking condition for supported_packetsize.
                int iPayloadSize = 1350;
                // Each packet size is the payload size plus its header: 1350 + 9 = 1359, and 225 +
                // 8 = 233. The header holds the fixed prefix, a block index byte and a sequence
                // byte.
                int iPacketSize = 1359;
                if (supported_packetsize == 1460)
                {
                    iPayloadSize = 1350;
                    iPacketSize = 1359;
                    // The receive handler matches the packet format. It is attached once for the
                    // whole loop and removed in the finally block using the same
                    // supported_packetsize test.
                    oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs252;
                }
                else if (supported_packetsize == 512)
                {
                    iPayloadSize = 225;
                    iPacketSize = 233;
                    oNetworkMode2.OnReceive += ReceiveMode2CommandResponseAs252ForSDI;
                }
                // If the file length is not a multiple of the payload size, the remaining data is sent as an extra packet
                int remPayloadSize = m_obPayload.Length % iPayloadSize;
                // Example: a 3000-byte image with a 1350-byte payload gives 2 full packets and a
                // remainder of 300. A third packet then carries those 300 bytes followed by 1050
                // zero bytes.
                int packetCount = m_obPayload.Length / iPayloadSize;
                try
                {
                    if (remPayloadSize != 0)
                    {
                        logInfo.WriteLog("FirmwareWizard", "sendMode2FirmwareWriteItemCommand", string.Format("Number of mode2 packets are {0} and Last packet data bytes is {1}", packetCount + 1, remPayloadSize));
                        AddLogEntry("No of Packets: " + (packetCount + 1).ToString(), null);
                    }
                    else
                    {
                        logInfo.WriteLog("FirmwareWizard", "sendMode2FirmwareWriteItemCommand", string.Format("Number of mode2 packets are {0} and Last packet data bytes is {1}", packetCount, remPayloadSize));
                        AddLogEntry("No of Packets: " + packetCount.ToString(), null);
                    }
                    logInfo.WriteLog("FirmwareWizard", "sendMode2FirmwareWriteItemCommand", "Firmware send command length : " + iPacketSize.ToString());
                    AddLogEntry("Payload Length: " + m_obPayload.Length.ToString(), null);
                }
                catch { }
                // One buffer is reused for every packet. Each full packet overwrites the whole
                // payload area, and the last packet pads with zeros, so no bytes from an earlier
                // packet are sent again.
                byte[] cmdData = new byte[iPacketSize];
                if (iPacketSize == 1359)
                {
                    cmdData[0] = 0x04;
                    cmdData[1] = 0x05;
                    cmdData[2] = 0x4C;
                    cmdData[3] = 0x70;
                    cmdData[4] = 0x02;
                    cmdData[5] = 0X06;
                    cmdData[6] = 0X01;
                }
                else if (iPacketSize == 233)
                {
                    // The 233-byte format has a 6-byte fixed prefix. The block index and sequence
                    // bytes therefore sit at indices 6 and 7, one position earlier than in the
                    // 1359-byte format.
                    cmdData[0] = 0x01;
                    cmdData[1] = 0xE7;
                    cmdData[2] = 0x70;
                    cmdData[3] = 0x01;
                    cmdData[4] = 0X06;
                    cmdData[5] = 0X01;
                }
                // pktIndex and dwlSeqNo together form a two-byte packet counter. dwlSeqNo runs
                // from 0 to 255 and then wraps to 0 while pktIndex goes up by one. For example,
                // packet number 256 is sent as block 1, sequence 0.
                int pktIndex = 0;
                int dwlSeqNo = 0;
                // Send all the packets
                for (int pktNum = 0; pktNum < packetCount; pktNum++)
                {
                    // Cancellation is checked before each packet, so a cancel takes effect between
                    // packets and never in the middle of one.
                    if (m_oMode2Worker.CancellationPending == true)
                    {
                        m_bCancelRequest = true;
                        m_bCommandResponce = false;
                        e.Cancel = true;
                        return;
                    }
                    // Once pktIndex passes 255, meaning more than 65536 packets, Convert.ToByte
                    // throws. The outer catch logs the exception and marks the transfer as failed.
                    if (dwlSeqNo == 256)
                    {
                        dwlSeqNo = 0;
                        pktIndex++;
                    }
                    {
                        if (iPacketSize == 1359)
                        {
                            cmdData[7] = Convert.ToByte(pktIndex);
                            cmdData[8] = Convert.ToByte(dwlSeqNo);
                            for (int payloadIndex = 0; payloadIndex < iPayloadSize; payloadIndex++)
                            {
                                // Payload for packet pktNum is copied from offset pktNum *
                                // iPayloadSize. For example, packet 2 at a payload size of 1350
                                // starts at byte 2700 of the image.
                                cmdData[payloadIndex + 9] = m_obPayload[pktNum * iPayloadSize + payloadIndex];
                            }
                        }
                        else if (iPacketSize == 233)
                        {
                            cmdData[6] = Convert.ToByte(pktIndex);
                            cmdData[7] = Convert.ToByte(dwlSeqNo);
                            for (int payloadIndex = 0; payloadIndex < iPayloadSize; payloadIndex++)
                            {
                                cmdData[payloadIndex + 8] = m_obPayload[pktNum * iPayloadSize + payloadIndex];
                            }
                        }
                        dwlSeqNo++;
                    }
                    // iPacketNumber holds the zero-based number of the packet currently being
                    // sent, for the session log entry written below.
                    iPacketNumber = pktNum;
                    m_oCommandByteObject = cmdData;
                    try
                    {
                        // Wait till the response is received from the panel
                        ResetMode2CommandProcessingVariables();
                        logInfo.WriteLog("FirmwareWizard", "sendMode2FirmwareWriteItemCommand", "Send Packet No: " + iPacketNumber.ToString());
                        oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception ex)
                    {
                        CErrorLog.GetInstance().ShowMessage(
                            new Exception(
                            m_oResourceManger.GetResourceString(
                            "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                            ), ex));
                        throw;
                    }

                    try
                    {
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                    }
                    finally
                    {
                        m_bDoReceive = false;
                    }


                    // The full packet and the panel's reply bytes are added to the log only when
                    // the packet failed, which keeps successful transfers from filling the log.
                    if (m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NakReceived || m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NoNakOrAckReceived)
                    {
                        AddLogEntry("Send Mode2 command packet", cmdData);
                        if (m_PanelResponceDataBytes != null)
                        {
                            AddLogEntry("Received data from panel for Mode2 command", m_PanelResponceDataBytes);
                        }
                    }

                    // Storing the session log after receiving the mode2 packet response from the panel.
                    CreateSessionLogEntryForMode2FirmwareWriteItemCommand();

                    // A confirmed exit is checked after the reply has been logged. The method then
                    // sets e.Cancel and returns, and the finally block still detaches the handler.
                    if (m_bConfirmedExit == true)
                    {
                        m_bCancelRequest = true;
                        m_bCommandResponce = false;
                        remPayloadSize = 0;
                        e.Cancel = true;
                        return;
                    }

                    // A NAK or missing reply stops the loop. Setting remPayloadSize to 0 also
                    // skips the final partial packet after the loop.
                    if (m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NakReceived || m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NoNakOrAckReceived)
                    {
                        m_bCommandResponce = false;
                        remPayloadSize = 0;
                        break;
                    }

                    // The offset moves forward by a full payload per packet. Progress is that
                    // offset divided by m_dImageLength, floored to a whole percent; for example,
                    // 2700 of 3000 bytes reports 90.
                    m_iPktNum = m_iPktNum + 1;
                    m_iImageOffset = m_iImageOffset + iPayloadSize;
                    double imgProgress = (double)m_iImageOffset / (double)m_dImageLength;
                    m_oMode2Worker.ReportProgress((int)(Math.Floor(imgProgress * 100)));
                }
                // 100 is reported once the loop has ended, before the final partial packet (if
                // any) is sent.
                m_oMode2Worker.ReportProgress(100);
                // The final partial packet goes through the same cancel check, counter wrap, send,
                // wait and reply checks as the packets in the loop.
                if (remPayloadSize != 0)
                {
                    if (m_oMode2Worker.CancellationPending == true)
                    {
                        m_bCancelRequest = true;
                        m_bCommandResponce = false;
                        e.Cancel = true;
                        return;
                    }
                    if (dwlSeqNo == 256)
                    {
                        dwlSeqNo = 0;
                        pktIndex++;
                    }
                    if (iPacketSize == 1359)
                    {
                        cmdData[7] = Convert.ToByte(pktIndex);
                        cmdData[8] = Convert.ToByte(dwlSeqNo);
                        // Payload bytes past remPayloadSize are set to zero, so the packet always
                        // has the full fixed length.
                        for (int payloadIndex = 0; payloadIndex < iPayloadSize; payloadIndex++)
                        {
                            if (payloadIndex < remPayloadSize)
                            {
                                cmdData[payloadIndex + 9] = m_obPayload[packetCount * iPayloadSize + payloadIndex];
                            }
                            else
                            {
                                cmdData[payloadIndex + 9] = 0;
                            }
                        }
                    }
                    else if (iPacketSize == 233)
                    {
                        cmdData[6] = Convert.ToByte(pktIndex);
                        cmdData[7] = Convert.ToByte(dwlSeqNo);
                        for (int payloadIndex = 0; payloadIndex < iPayloadSize; payloadIndex++)
                        {
                            if (payloadIndex < remPayloadSize)
                            {
                                cmdData[payloadIndex + 8] = m_obPayload[packetCount * iPayloadSize + payloadIndex];
                            }
                            else
                            {
                                cmdData[payloadIndex + 8] = 0;
                            }
                        }
                    }

                    // The final packet's number equals packetCount, one more than the last loop
                    // index.
                    iPacketNumber = packetCount;
                    m_oCommandByteObject = cmdData;
                    try
                    {
                        // Wait till the response is received from the panel
                        ResetMode2CommandProcessingVariables();
                        logInfo.WriteLog("FirmwareWizard", "sendMode2FirmwareWriteItemCommand", "Send Packet No: " + iPacketNumber.ToString());
                        oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception ex)
                    {
                        CErrorLog.GetInstance().ShowMessage(
                            new Exception(
                            m_oResourceManger.GetResourceString(
                            "R5M_FIRMWARE_UPDATE_96", "An Error occurred in RPS while sending a command to the panel. Connection Terminated."
                            ), ex));
                        throw;
                    }

                    try
                    {
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                    }
                    finally
                    {
                        m_bDoReceive = false;
                    }

                    if (m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NakReceived || m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NoNakOrAckReceived)
                    {
                        AddLogEntry("Send Mode2 command packet", cmdData);
                        if (m_PanelResponceDataBytes != null)
                        {
                            AddLogEntry("Received data from panel for Mode2 command", m_PanelResponceDataBytes);
                        }
                    }
                    // Storing the session log after receiving the last mode2 packet response from the panel.
                    CreateSessionLogEntryForMode2FirmwareWriteItemCommand();

                    if (m_bConfirmedExit == true)
                    {
                        m_bCancelRequest = true;
                        m_bCommandResponce = false;
                        e.Cancel = true;
                        return;
                    }

                    // A NAK or missing reply on the final packet returns with m_bCommandResponce
                    // set to false and skips the counter update below.
                    if (m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NakReceived || m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NoNakOrAckReceived)
                    {
                        m_bCommandResponce = false;
                        return;
                    }

                    m_iPktNum = m_iPktNum + 1;
                    m_iImageOffset = m_iImageOffset + iPayloadSize;
                    // m_iImageOffset grows by a full payload even for the padded final packet, so
                    // it can end up larger than the image length.
                    m_oMode2Worker.ReportProgress(100);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the transfer is marked as failed, but nothing is
                // rethrown. A caller or BackgroundWorker therefore sees a normal return from this
                // method.
                logInfo.WriteExceptionLog(ex, this.GetType().Name, "sendMode2FirmwareWriteItemCommand");
                m_bCommandResponce = false;
            }
            finally
            {
                // The handler is detached with the same supported_packetsize test used to attach
                // it, so the same handler that was added is the one removed.
                if (supported_packetsize == 1460)
                {
                    oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs252;
                }
                else if (supported_packetsize == 512)
                {
                    oNetworkMode2.OnReceive -= ReceiveMode2CommandResponseAs252ForSDI;
                }
                m_bAvoidLogging = false;
            }
        }

        /// <summary>
        /// Concatenates each byte as 8 binary digits, most significant byte first, and parses the
        /// result as a base-2 Int32, returned as a decimal string. For example, {0x01, 0x02}
        /// becomes "0000000100000010", which is 258.
        /// </summary>
        private static string ConvertBytetoInt(byte[] data)
        {
            try
            {
                string binary_values = string.Join("", data.Select(x => Convert.ToString(x, 2).PadLeft(8, '0')));
                // Up to four bytes fit. Four bytes with the top bit set come out negative, since
                // Convert.ToInt32 reads base-2 input as two's complement. More than four bytes
                // exceed 32 digits and make the conversion throw.
                string decimal_value = Convert.ToString(Convert.ToInt32(binary_values, 2));

                return decimal_value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Mode2 FW
        /// <summary>
        /// Creates a new BackgroundWorker on each call, wires its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers, and starts it. Progress values passed to ReportProgress
        /// reach m_oMode2Worker_ProgressChanged.
        /// </summary>
        private void Mode2FirmwareWrite()
        {
            // Hook up DoWork, RunWorkerCompleted, and ProgressChanged.
            m_oMode2Worker = new BackgroundWorker();
            m_oMode2Worker.DoWork += new DoWorkEventHandler(m_oMode2Worker_DoWork);
            m_oMode2Worker.ProgressChanged += new ProgressChangedEventHandler(m_oMode2Worker_ProgressChanged);
            m_oMode2Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_oMode2Worker_RunWorkerCompleted);
            // Both flags must be set before RunWorkerAsync. BackgroundWorker throws
            // InvalidOperationException from ReportProgress or CancelAsync when the matching flag
            // is false.
            m_oMode2Worker.WorkerReportsProgress = true; // Allows ProgressChanged event
            m_oMode2Worker.WorkerSupportsCancellation = true;

            // This call returns at once and DoWork runs on a thread-pool thread. When started from
            // the form's thread, the progress and completion events are raised back on that
            // thread.
            m_oMode2Worker.RunWorkerAsync();
        }

        #endregion Mode2 FW
    }
}
