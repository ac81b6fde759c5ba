/*
 * Runs one unattended firmware update of a panel over a Mode 2 connection and records the outcome.
 * StartFirmwareUpdate loads the panel's row from the database and applies the skip rules. It then
 * opens a network or cloud-relayed connection and walks a fixed command sequence: What Are You,
 * passcode check, firmware packets, CRC request, area status and start update. Each Send method
 * resets the shared response fields, subscribes one of two receive handlers, sends, and blocks on
 * an AutoResetEvent until the handler parses the reply or the registry-configured timeout passes.
 * SaveFirmwareUpdateResult writes every result to the activity log, the debug log and the
 * database.
 */
using DalleLix;
using BRATEZA.DataStorage;
using static RPSOnlineServiceManager.UnattendedOverCloud;
using BRATEZA.DataBaseManager;
using BRATEZA.Encryption;
using BRATEZA.GlobalSettings;
using BRATEZA;
using RPSOnlineServiceManager;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PanelResponseForMode2Cmd = FirmwareUpdate.FirmwareWizard.PanelResponseForMode2Cmd;

namespace FirmwareUpdate
{
    /// <summary>
    /// Instance fields hold the state of a single run: account data, payload, the latest reply
    /// bytes and the wait event. Every Send method overwrites them, so one instance handles one
    /// command exchange at a time, and the receive handlers write into the same fields that the
    /// waiting thread reads after WaitOne returns.
    /// </summary>
    public class FirmwareUpdateOverUnattended
    {
        #region "Variables"
        #region Enum
        #region "Enum for FwOverUnattendedStatus "
        /// <summary>
        /// enum for FwOverUnattendedStatus
        /// </summary>
        public enum FwOverUnattendedStatus
        {
            /// <summary>
            /// Stored as a short in oAccountData.FwUpdateOverUnattendedStatus by
            /// SaveFirmwareUpdateResult. Only Skipped, Failed and Successful are passed to it by
            /// the code in this class.
            /// </summary>
            Default = 0,
            Scheduled = 1,
            Successful = 2,
            Failed = 3,
            Skipped = 4
        }
        #endregion "Enum for FwOverUnattendedStatus "

        /// <summary>
        /// Enum for the panel area values
        /// </summary>
        public enum PanelArea
        {
            /// <summary>
            /// The six member values 32, 8, 6, 4, 2 and 1 equal half of the six maxArea values
            /// chosen in SendMode2ReqAreaStatusCommand. That half is the number of area pairs that
            /// command carries.
            /// </summary>
            B9512 = 32,
            B8512 = 8,
            B6512 = 6,
            B5512_V2 = 4,
            B4512_V2 = 2,
            B3512_V2 = 1
        }

        /// <summary>
        /// Enum for the unattended connection types
        /// </summary>
        public enum UnattendedConnectionType
        {
            /// <summary>
            /// Compared with oAccountData.UnattendedStatus. For this value, StartFirmwareUpdate
            /// reads the panel address and port from TempPassCode, written as the two parts
            /// separated by a comma.
            /// </summary>
            usNetwork = 1,
            /// <summary>
            /// Both cloud values take the same path: the address and port strings are cleared and
            /// DoWebConnectCloudMode2Connection prepares the transport instead.
            /// </summary>
            usCloud = 5,
            usCloud1 = 6
        }
        #endregion "Enum"

        #region CResourceManger
        /// <summary>
        /// Contains object of CResourceManger
        /// </summary>
        private CResourceManger m_oResourceManger;
        #endregion "CResourceManger"

        #region Local variables
        /// <summary>
        /// Holds Mode2 command bytes object
        /// </summary>
        private object m_oCommandByteObject;

        /// <summary>
        /// Holds panel response data object
        /// </summary>
        private object m_oPanelResponceData;

        /// <summary>
        /// Decides when to read panel response/ignore threads
        /// </summary>
        private bool m_bDoReceive;

        /// <summary>
        /// Holds panel response bytes
        /// </summary>
        private byte[] m_PanelResponceDataBytes;

        /// <summary>
        /// Reset event handle used to pass the control from receiving thread to main thread post data reception or thread timeout
        /// </summary>
        private AutoResetEvent resetEventReceive = new AutoResetEvent(false);

        /// <summary>
        /// Object of network class
        /// </summary>
        private DalleLix.Network oNetworkMode2;

        /// <summary>
        /// Holds the panel response for the mode2 command sent
        /// </summary>
        private PanelResponseForMode2Cmd m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;

        /// <summary>
        /// Max time to wait before considering command time out in mode2 connections for US1 RPS Panels
        /// </summary>
        private int m_iMode2ResponseProcessTimeoutForUS1Panels = 60;

        /// <summary>
        /// Used for logging
        /// </summary>
        private FimwareUpdateOverUnattendedLog logInfo;

        /// <summary>
        /// Holds ipaddr of panel
        /// </summary>
        private string m_sIpAddress = string.Empty;

        /// <summary>
        /// Holds port number of panel
        /// </summary>
        private string m_sPort = string.Empty;

        /// <summary>
        /// process status bool
        /// </summary>
        private bool m_bAvoidLogging;

        /// <summary>
        /// packet size
        /// </summary>
        private int supported_packetsize = 1460;

        /// <summary>
        /// Holds the payload data
        /// </summary>
        private byte[] m_obPayload;

        /// <summary>
        /// Holds the current packet number
        /// </summary>
        private int iPacketNumber;

        /// <summary>
        /// Holds image length
        /// </summary>
        private int m_dImageLength;

        /// <summary>
        /// Holds the firmware data
        /// </summary>
        private string m_sFirmwareData;

        /// <summary>
        /// Holds the log descriptor to avoid repetition
        /// </summary>
        private string m_sLogString = string.Empty;

        /// <summary>
        /// Used to hold account data db object
        /// </summary>
        private CAccountData oAccountData;

        /// <summary>
        /// Holds the debug log level
        /// </summary>
        private int m_CreateFWLogRegistryValue;

        /// <summary>
        /// Holds the operator name for activity logging
        /// </summary>
        private string m_sUnattendedOperator = "UNATTENDED";
        #endregion Local variables
        #endregion "Variables"

        #region Public Properties

        /// <summary>
        /// Key for the database query in GetFwUpdateOverUnattendedDetails, the GUID stored on
        /// oAccountData, the panel reference in every activity record and the input to the cloud
        /// endpoint lookup. Set it before StartFirmwareUpdate.
        /// </summary>
        public string m_sPanelGuid;
        /// <summary>
        /// Sent one byte per character in the passcode command, starting at index 5, so at most 24
        /// characters fit. When it is null or empty, no command is sent and the run is recorded as
        /// Failed.
        /// </summary>
        public string m_sPasscode;
        /// <summary>
        /// When true, the update is skipped before any connection is made. The first skip rule
        /// checked in StartFirmwareUpdate.
        /// </summary>
        public bool m_bIsSendConfigured = false;
        /// <summary>
        /// Copied into oAccountData.SourceFwVersion and compared as plain text with the target
        /// version. It also fills %FROMVERSION% in the success text after FormatFirmwareVersion.
        /// </summary>
        public string m_sCurrentFwVersion;
        /// <summary>
        /// Second parameter of the FWOVERUNATTENDEDDATA query, after the panel GUID. It selects
        /// which payload row is loaded.
        /// </summary>
        public int m_FirmwareGroupId;
        /// <summary>
        /// When false, the update is skipped with the local-authorization message, before any
        /// connection is opened.
        /// </summary>
        public bool m_OnsiteAuthorization = false;
        /// <summary>
        /// When true, the update is skipped. This check comes after the authorization check, so
        /// only the first matching skip reason is recorded.
        /// </summary>
        public bool m_bFirePointEnabled = false;
        #endregion Constructor

        /// <summary>
        /// Reads two values from the Communications registry key. Every parse or access failure
        /// falls back to a default instead of throwing. A missing key keeps the initial values: 60
        /// seconds for the wait timeout and debug level 0.
        /// </summary>
        public FirmwareUpdateOverUnattended()
        {
            logInfo = FimwareUpdateOverUnattendedLog.GetInstance();
            // The operator string becomes UNATTENDED@ followed by the local machine name.
            // WriteToActivity records it as the user of every activity entry.
            m_sUnattendedOperator = string.Format("{0}@{1}", m_sUnattendedOperator, System.Environment.MachineName);

            m_oResourceManger = CResourceManger.GetInstance();

            try
            {
                // A null key skips both reads. Exceptions from opening the key are swallowed by
                // the outer empty catch, leaving the defaults in place.
                Microsoft.Win32.RegistryKey oIPRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Communications");
                if (oIPRegistryKey != null)
                {
                    try
                    {
                        // Parsed as seconds and clamped to 1..900: 1200 becomes 900, 0 becomes 1,
                        // and text that does not parse falls back to 60 in the catch. This value
                        // bounds every WaitOne in the Send methods.
                        m_iMode2ResponseProcessTimeoutForUS1Panels = Int32.Parse(oIPRegistryKey.GetValue("MaxWaitTimeForMode2CommandForUS1Panels", "60").ToString());
                        if (m_iMode2ResponseProcessTimeoutForUS1Panels > 900)
                        {
                            m_iMode2ResponseProcessTimeoutForUS1Panels = 900;
                        }
                        else if (m_iMode2ResponseProcessTimeoutForUS1Panels < 1)
                        {
                            m_iMode2ResponseProcessTimeoutForUS1Panels = 1;
                        }
                    }
                    catch (Exception)
                    {
                        m_iMode2ResponseProcessTimeoutForUS1Panels = 60;
                    }
                    try
                    {
                        // Debug level that gates the optional logs: above 0 enables the step logs,
                        // above 2 adds one log line per firmware packet. Values above 4 become 3,
                        // negatives become 0, text that does not parse becomes 0, and 4 is kept as
                        // read.
                        m_CreateFWLogRegistryValue = Int32.Parse(oIPRegistryKey.GetValue("EnableDebugLog", "0").ToString());
                        if (m_CreateFWLogRegistryValue > 4)
                        {
                            m_CreateFWLogRegistryValue = 3;
                        }
                        else if (m_CreateFWLogRegistryValue < 0)
                        {
                            m_CreateFWLogRegistryValue = 0;
                        }
                    }
                    catch (Exception)
                    {
                        m_CreateFWLogRegistryValue = 0;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #region Start Firmware Update
        /// <summary>
        /// Entry point. Callers set the public fields first. Every exit ends in the outer finally,
        /// which writes UnattendedOperationsDone, whether the update ran, was skipped, failed or
        /// threw.
        /// </summary>
        public void StartFirmwareUpdate()
        {
            try
            {
                // Default details text. Most failure paths save it unchanged and write the
                // specific cause only to the debug log, so the activity record often shows just
                // this generic message.
                string sDetails = "Firmware Update failed";
                // oAccountData must exist before GetFwUpdateOverUnattendedDetails runs, because
                // that method writes the loaded columns straight into it.
                oAccountData = CAccountData.Create();

                GetFwUpdateOverUnattendedDetails();
                // The GUID is assigned after the load, so the record saved later carries
                // m_sPanelGuid whatever the query returned.
                oAccountData.GUID = m_sPanelGuid;

                // m_sLogString is appended to the source name of every later log line. It is still
                // empty for log lines written before this point, including any exception log from
                // GetFwUpdateOverUnattendedDetails.
                m_sLogString = ": Panel Name :" + oAccountData.Name;
                oAccountData.SourceFwVersion = m_sCurrentFwVersion;

                // When the row is missing or its enable column is false, nothing is saved and only
                // the outer finally runs.
                if (oAccountData.IsFwUpdateOverUnattendedConfigured)
                {
                    // Panels whose UnattendedStatus is not one of the three connection values are
                    // left untouched and no result is recorded for them.
                    if ((oAccountData.UnattendedStatus == (short)UnattendedConnectionType.usNetwork) || (oAccountData.UnattendedStatus == (short)UnattendedConnectionType.usCloud) || (oAccountData.UnattendedStatus == (short)UnattendedConnectionType.usCloud1))
                    {
                        // Skip checks run in this order and the first match wins. Every Skipped
                        // result also clears IsFwUpdateOverUnattendedConfigured in
                        // SaveFirmwareUpdateResult before the record is saved.
                        if (m_bIsSendConfigured)
                        {
                            sDetails = "Firmware Update Skipped. Firmware Update and Send cannot be configured together";
                            this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Skipped);

                            return;
                        }
                        // Plain string comparison, so "3.2.1" and "03.02.001" count as different
                        // versions and the update would go ahead.
                        if (oAccountData.SourceFwVersion == oAccountData.TargetFwVersion)
                        {
                            sDetails = string.Format("Firmware Update Skipped. Panel already has the firmware version {0}", oAccountData.TargetFwVersion);
                            this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Skipped);

                            return;
                        }
                        if (m_OnsiteAuthorization == false)
                        {
                            sDetails  = string.Format("Firmware Update Skipped. Local firmware authorization is configured");
                            this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Skipped);

                            return;
                        }

                        if(m_bFirePointEnabled == true)
                        {
                            sDetails  = string.Format("Firmware Update Skipped. Fire Point is enabled");
                            this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Skipped);

                            return;
                        }

                        // An empty payload is recorded as Failed rather than Skipped.
                        // IsFwUpdateOverUnattendedConfigured therefore stays as loaded.
                        if (string.IsNullOrEmpty(m_sFirmwareData))
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Unable to get the Firmware Payload");
                            this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);

                            return;
                        }

                        try
                        {
                            // Created before the transport branch because
                            // DoWebConnectCloudMode2Connection configures oNetworkMode2 in place
                            // when called without an argument. From here on, the inner finally
                            // closes and disposes it on every exit.
                            oNetworkMode2 = new DalleLix.Network();
                            oNetworkMode2.IsMode2Connection = true;
                            oNetworkMode2.Transport = DalleLix.Network.Protocol.TCPUnattended;

                            if (oAccountData.UnattendedStatus == (short)UnattendedConnectionType.usNetwork)
                            {
                                // TempPassCode must hold the address, a comma, then the port.
                                // Without a comma, index 1 throws; the exception is logged,
                                // rethrown, and recorded as Failed by the catch below.
                                try
                                {
                                    // Extracting IP Address and Port from TempPassCode
                                    this.m_sIpAddress = oAccountData.TempPassCode.Split(',')[0].ToString();
                                    this.m_sPort = oAccountData.TempPassCode.Split(',')[1].ToString();
                                }
                                catch (Exception exp)
                                {
                                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString);
                                    throw exp;
                                }
                            }
                            else if (oAccountData.UnattendedStatus == (short)UnattendedConnectionType.usCloud || oAccountData.UnattendedStatus == (short)UnattendedConnectionType.usCloud1)
                            {
                                // On the cloud path the Send calls receive empty address and port
                                // strings. Routing is left to the transport that
                                // DoWebConnectCloudMode2Connection sets.
                                this.m_sIpAddress = "";
                                this.m_sPort = "";
                                if (this.m_CreateFWLogRegistryValue > 0)
                                {
                                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Connecting with WebConnect_Cloud");
                                }
                                // Wait() returns at once because the async method contains no
                                // await and finishes before handing back its task. Its own catch
                                // logs every failure, so a failed cloud setup still continues to
                                // Open.
                                this.DoWebConnectCloudMode2Connection().Wait();
                            }

                            Thread.Sleep(3000);
                            // itimeout is passed by reference to Open, as is m_sPort, so Open can
                            // change either value.
                            int itimeout = 3000;
                            //Open Connection
                            try
                            {
                                if (this.m_CreateFWLogRegistryValue > 0)
                                {
                                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Open a Mode2 connection");
                                }
                                // An exception here is logged with an Open tag and then recorded
                                // as Failed by the catch at the end of the inner block.
                                oNetworkMode2.Open(ref this.m_sPort, ref itimeout);
                            }
                            catch (Exception exp)
                            {
                                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StartFirmwareUpdate- Open" + this.m_sLogString);
                                throw exp;
                            }

                            //Send Mode 2 WhatAreYou command
                            try
                            {
                                // Each Send method blocks until its reply is parsed or the timeout
                                // passes. It leaves the outcome in m_PanelResponseForMode2Cmd and
                                // the raw reply in m_PanelResponceDataBytes for the checks that
                                // follow.
                                this.SendMode2WhatAreYouCommand();
                            }
                            catch (Exception exp)
                            {
                                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StartFirmwareUpdate- WhatAreYouCommand" + this.m_sLogString);
                                throw exp;
                            }

                            // Requires an ACK whose byte 2 equals 2. The || short-circuits, so on
                            // a timeout (NoNakOrAckReceived with null bytes) the array is never
                            // indexed.
                            if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived || Convert.ToInt32(m_PanelResponceDataBytes[2]) != 2)
                            {
                                try
                                {
                                    // When no reply bytes are held, indexing the null array throws
                                    // and the empty catch absorbs it. This block only logs and
                                    // never changes the outcome.
                                    if (m_oPanelResponceData != null && Convert.ToInt32(m_PanelResponceDataBytes[2]) != 2)
                                    {
                                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate- WhatAreYouCommand" + this.m_sLogString, "Incorrect Response length than expected 2 Byte Response");
                                    }
                                }
                                catch
                                {

                                }
                                // Text is looked up by resource key, with the English fallback
                                // given. It is written only to the debug log; the saved details
                                // keep the default failure text.
                                string sValidationDetails = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_92", "Error occured during the operation. Please verify the following:") + Environment.NewLine + Environment.NewLine
                                                          + "-" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_94", "Panel port is correct.");
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate- WhatAreYouCommand-WhatAreYou" + this.m_sLogString, sValidationDetails);
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                return;
                            }

                            // Byte 4 becomes an 8-character binary string, most significant bit
                            // first, so character 1 is bit 6 and character 2 is bit 5. For
                            // example, 32 gives 00100000 (0,1) and the update proceeds; 64 gives
                            // 01000000 (1,0) and it is skipped; 96 or 0 give equal characters and
                            // it fails.
                            string IsNetworkConnection = Convert.ToString(m_PanelResponceDataBytes[4], 2).PadLeft(8, '0');
                            if ((IsNetworkConnection[1] == '1' && IsNetworkConnection[2] == '1') ||
                                (IsNetworkConnection[1] == '0' && IsNetworkConnection[2] == '0'))
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Not a valid response of What Are You command. Response byte at index 4 shall not have bit index 1(Modules B450 and/or B426 in use) & 2(On-board) set to value 1 or 0 together");
                                string sValidationDetails = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_92", "Error occured during the operation. Please verify the following:") + Environment.NewLine + Environment.NewLine
                                                          + "-" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_94", "Panel port is correct.");
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate- WhatAreYouCommand-WhatAreYou" + this.m_sLogString, sValidationDetails);
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                return;
                            }
                            else if (IsNetworkConnection[1] == '1')
                            {
                                // Reaching this branch means bit 6 is set and bit 5 is clear. This
                                // is a skip, so the configured flag is cleared rather than kept
                                // for another attempt.
                                sDetails = "Firmware Update Skipped. Firmware Update over unattended is enabled only for On-board network connection";
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Skipped);
                                return;
                            }

                            // Send Mode 2 Passcode and User Type Check command
                            try
                            {
                                // The passcode is sent only after the connection type was
                                // accepted, so a rejected panel never receives it.
                                this.SendMode2PasscodeCommand();
                            }
                            catch (Exception exp)
                            {
                                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StartFirmwareUpdate- PasscodeCommand" + this.m_sLogString);
                                throw exp;
                            }

                            // Success needs an ACK with byte 4 equal to 1. Any other byte 4, a NAK
                            // or a timeout ends the run as Failed, with the passcode hint in the
                            // debug log.
                            if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived ||
                                Convert.ToInt32(m_PanelResponceDataBytes[4]) != 1)
                            {
                                try
                                {
                                    if (m_oPanelResponceData != null)
                                    {
                                        if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived ||
                                            Convert.ToInt32(m_PanelResponceDataBytes[4]) != 1)
                                        {
                                            // Bytes 3 and 4 of the reply are logged as received.
                                            // On a timeout the null array throws inside this try
                                            // and the empty catch drops the log line.
                                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Error: Passcode not Authorized(Response Byte Received as " + m_PanelResponceDataBytes[3].ToString() + " and next Byte as " + m_PanelResponceDataBytes[4].ToString() + ")");
                                        }
                                    }
                                }
                                catch
                                {

                                }
                                string sValidationDetails = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_92", "Error occured during the operation. Please verify the following:") + Environment.NewLine + Environment.NewLine
                                                           + "-" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_93", "RPS passcode entered is correct.");
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate-PasscodeAndUserTypeCheck" + this.m_sLogString, sValidationDetails);
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                return;
                            }

                            // m_sFirmwareData is replaced by the DecryptString result, so it holds
                            // the processed text from here on. An exception anywhere in this
                            // parsing block reaches the inner catch and records Failed.
                            CCrypt oCrypt = new CCrypt();
                            m_sFirmwareData = oCrypt.DecryptString(m_sFirmwareData);
                            // arr[0] is the header text before the marker and arr[1] the text
                            // after it. When the marker is missing, arr has one element and
                            // reading arr[1] throws.
                            string[] arr = Regex.Split(m_sFirmwareData, @"<ComponentEnd,APPL>");
                            string strValue = "";
                            // "<ImageOffsetFirst" is 17 characters, so Substring(18) also drops
                            // the separator that follows, and Remove drops the closing '>'. For
                            // example, <ImageOffsetFirst,512> yields 512. A match of 18 characters
                            // or fewer, including no match, throws.
                            Regex reg = new Regex(@"<ImageOffsetFirst*(.*?)>");
                            int offsetVal = 0;
                            strValue = reg.Match(arr[0]).ToString();
                            if (strValue.Length > 18)
                            {
                                strValue = strValue.Substring(18);
                                offsetVal = Convert.ToInt32(strValue.Remove(strValue.Length - 1));
                            }
                            else
                            {
                                throw new Exception();
                            }

                            // Same trimming for "<ImageLength", which is 12 characters:
                            // Substring(13) and then drop '>'. For example, <ImageLength,4096>
                            // yields 4096, stored in m_dImageLength.
                            Regex reg1 = new Regex(@"<ImageLength*(.*?)>");
                            strValue = reg1.Match(arr[0]).ToString();
                            if (strValue.Length > 13)
                            {
                                strValue = strValue.Substring(13);
                                m_dImageLength = Convert.ToInt32(strValue.Remove(strValue.Length - 1));
                            }
                            else
                            {
                                throw new Exception();
                            }
                            // Everything up to and including the first '*' is dropped; with no
                            // '*', IndexOf gives -1 and nothing is dropped. The next line skips
                            // offsetVal characters and keeps m_dImageLength of them: offset 512
                            // with length 4096 keeps characters 512..4607, and a range past the
                            // end throws.
                            arr[1] = arr[1].Substring(arr[1].IndexOf("*") + 1);
                            arr[1] = arr[1].Substring(offsetVal, m_dImageLength);

                            // Code page 1252 is a single-byte encoding, so m_obPayload has exactly
                            // m_dImageLength bytes, one per character. These bytes fill the
                            // packets, and they are the input to both the length in the CRC
                            // request and the local CRC.
                            m_obPayload = Encoding.GetEncoding(1252).GetBytes(arr[1]);

                            //Send Firmware to panel
                            sendMode2FirmwareWriteItemCommand();

                            //Send Mode 2 ReqFirmwareCrc command
                            try
                            {
                                // The write method swallows its own errors, and a NAK only stops
                                // its packet loop. This CRC exchange is therefore where a broken
                                // transfer shows up: ValidateFirmwareCRC compares the panel's
                                // reply with a CRC computed locally over m_obPayload.
                                this.SendMode2ReqFirmwareCrcCommand();
                            }
                            catch (Exception exp)
                            {
                                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString);
                                // From this point on, failures send the terminate command before
                                // returning or rethrowing. The earlier exits rely only on the
                                // inner finally to close the connection.
                                this.CloseMode2Connection();
                                throw exp;
                            }

                            if (m_PanelResponseForMode2Cmd != PanelResponseForMode2Cmd.AckReceived)
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Error:A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually.");
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                this.CloseMode2Connection();
                                return;
                            }

                            // Reads the CRC reply still held in m_PanelResponceDataBytes. It must
                            // run right after SendMode2ReqFirmwareCrcCommand, before any other
                            // command resets those bytes.
                            if (ValidateFirmwareCRC() == false)
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Error:" + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_35", "A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually."));
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                this.CloseMode2Connection();
                                return;
                            }

                            // Send Mode 2 ReqAreaStatus command
                            try
                            {
                                // Needs oAccountData.PanelType from the database row to size the
                                // request. An unknown type still sends a minimal request.
                                this.SendMode2ReqAreaStatusCommand();
                            }
                            catch (Exception ex) 
                            {
                                this.logInfo.WriteExceptionLog(ex, "FirmwareUpdateOverUnattended", "SendMode2ReqAreaStatusCommand" + this.m_sLogString);
                                this.CloseMode2Connection();
                                throw ex;
                            }

                            bool areaInUse = false;

                            if (this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.AckReceived)
                            {
                                // Area status values start at index 6 and repeat every 3 bytes.
                                // Any value other than 4 or 0 counts as an area in use; for
                                // example, values 4, 0 and 1 at indexes 6, 9 and 12 stop the loop
                                // at 12 and fail the update. A reply shorter than 7 bytes checks
                                // nothing and passes.
                                for (int i = 6; i < this.m_PanelResponceDataBytes.Length; i = i + 3)
                                {
                                    if ((Convert.ToInt32(this.m_PanelResponceDataBytes[i]) != 4) && (Convert.ToInt32(this.m_PanelResponceDataBytes[i]) != 0))
                                    {
                                        areaInUse = true;
                                        break;
                                    }
                                }

                                if (areaInUse)
                                {
                                    sDetails = "Firmware Update failed. RPS cannot update the control panel firmware due to one or more areas are currently armed.";

                                    this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                    this.CloseMode2Connection();
                                    return;
                                }
                            }
                            else
                            {
                                // A NAK, an unexpected byte 3 or a timeout on the area request is
                                // recorded as Failed after the terminate command.
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString, "Null or NAK Response from the panel for the ReqAreaStatus Command");
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                this.CloseMode2Connection();
                                return;
                            }

                            //Send Mode 2 StartFirmwareUpdate command
                            try
                            {
                                // Reached only when every checked area reported 0 or 4. The start
                                // command is answered with a 252 ACK, so its Send method attaches
                                // the 252 handler.
                                this.SendMode2StartFirmwareUpdateCommand();
                            }
                            catch (Exception ex)
                            {
                                this.logInfo.WriteExceptionLog(ex, "FirmwareUpdateOverUnattended", "SendMode2StartFirmwareUpdateCommand" + this.m_sLogString);
                                this.CloseMode2Connection();
                                throw ex;
                            }

                            // On an ACK, the success text receives both versions through
                            // FormatFirmwareVersion. No terminate command is sent on this path;
                            // the inner finally closes the connection.
                            if (this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.AckReceived)
                            {
                                sDetails = this.m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_52", "Firmware Update Success: Firmware version updated from %FROMVERSION% to %TOVERSION%");
                                sDetails = sDetails.Replace("%FROMVERSION%", FormatFirmwareVersion(m_sCurrentFwVersion));
                                sDetails = sDetails.Replace("%TOVERSION%", FormatFirmwareVersion(oAccountData.TargetFwVersion));
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Successful);
                            }
                            else
                            {
                                this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                                this.CloseMode2Connection();
                            }
                        }
                        catch (Exception exp)
                        {
                            // Every exception from the steps above ends here, including rethrown
                            // send errors and parsing failures, and is recorded as Failed with the
                            // default text.
                            this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StartFirmwareUpdate" + this.m_sLogString);
                            this.SaveFirmwareUpdateResult(sDetails, FwOverUnattendedStatus.Failed);
                        }
                        finally
                        {
                            // Runs whether the inner block returned, recorded a result or threw,
                            // so the connection is closed and disposed on every exit after it was
                            // created.
                            if (oNetworkMode2 != null)
                            {
                                oNetworkMode2.Close();
                                oNetworkMode2.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Catches failures outside the inner try, such as from CAccountData.Create or from
                // reading oAccountData. These are only logged and no result is saved.
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "StratFirmwareUpdate" + this.m_sLogString);
            }
            finally
            {
                // The key is opened writable. The flag is written on every exit of
                // StartFirmwareUpdate, and a missing key simply skips the write.
                using (Microsoft.Win32.RegistryKey oSetupKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup", true))
                {
                    if (oSetupKey != null)
                    {
                        oSetupKey.SetValue("UnattendedOperationsDone", "1");
                    }
                }
            }

        }

        /// <summary>
        /// Saves the firmware update result details
        /// </summary>
        /// <param name="sDetails"></param>
        /// <param name="fwOverUnattendedStatus"></param>
        private void SaveFirmwareUpdateResult(string sDetails, FwOverUnattendedStatus fwOverUnattendedStatus)
        {
            // Skipped and Successful clear IsFwUpdateOverUnattendedConfigured, while Failed leaves
            // it as loaded. Any other status writes no activity and changes no status, but still
            // logs and saves the record.
            try
            {
                switch (fwOverUnattendedStatus)
                {
                    case FwOverUnattendedStatus.Skipped:
                        WriteToActivity(BRATEZA.ConfigurationSettings.eActivityTypesID.RPSUnattendedFirmwareUpdateAttemptSkiped, sDetails);

                        oAccountData.IsFwUpdateOverUnattendedConfigured = false;
                        oAccountData.FwUpdateOverUnattendedStatus = (short)FwOverUnattendedStatus.Skipped;
                        break;
                    case FwOverUnattendedStatus.Failed:
                        WriteToActivity(BRATEZA.ConfigurationSettings.eActivityTypesID.RPSUnattendedFirmwareUpdateAttemptFailed, sDetails);
                        oAccountData.FwUpdateOverUnattendedStatus = (short)FwOverUnattendedStatus.Failed;
                        break;
                    case FwOverUnattendedStatus.Successful:
                        WriteToActivity(BRATEZA.ConfigurationSettings.eActivityTypesID.RPSUnattendedFirmwareUpdateAttemptSuccessful, sDetails);

                        oAccountData.IsFwUpdateOverUnattendedConfigured = false;
                        oAccountData.FwUpdateOverUnattendedStatus = (short)FwOverUnattendedStatus.Successful;
                        break;
                }
                // The record is saved for every status, after the switch has updated oAccountData.
                // Errors, including a null oAccountData, are logged and not rethrown, so a failed
                // save never changes the caller's flow.
                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SaveFirmwareUpdateResult" + this.m_sLogString, sDetails);
                DataType eQryDataType = DataType.FWOVERUNATTENDEDDATA;
                CDatabaseManager.GetInstance().SetRecord(eQryDataType, oAccountData);
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SaveFirmwareUpdateResult" + this.m_sLogString);
            }
        }

        /// <summary>
        /// Writes to activity log 
        /// </summary>
        /// <param name="activityTypeID"></param>
        /// <param name="details"></param>
        private void WriteToActivity(BRATEZA.ConfigurationSettings.eActivityTypesID activityTypeID, string details)
        {
            try
            {
                // Records the activity under m_sUnattendedOperator and the panel GUID. Any failure
                // is swallowed, so a logging problem never alters the update outcome.
                BRATEZA.ConfigurationSettings.CActivityTypeSettings.GetInstance().WriteToActivity(activityTypeID, m_sUnattendedOperator, details, m_sPanelGuid);
            }
            catch (Exception)
            {
                // Do Nothing
            }

        }

        /// <summary>
        /// Pads the minor part to two digits and the build to three: "3.2.1" becomes "3.02.001",
        /// and "10.12.345" is unchanged. Text that Version.TryParse rejects, including null or
        /// empty, is returned as given.
        /// </summary>
        private string FormatFirmwareVersion(string ver)
        {
            // Firmware version string is formatted in .net as its valid version pattern.
            Version _version;
            if (Version.TryParse(ver, out _version))
            {
                return _version.Major + "." + _version.Minor.ToString("00") + "." + _version.Build.ToString("000");
            }
            return ver;
        }

        #endregion Start Firmware Update
        /// <summary>
        /// Sets oNetwork (this update's own connection when null) up for the WebConnect cloud
        /// relay of panel m_sPanelGuid; the firmware wizard uses it for its Mode 2 connection too.
        /// </summary>
        public async Task DoWebConnectCloudMode2Connection(DalleLix.Network oNetwork = null)
        {
            try
            {
                // With no argument the method configures oNetworkMode2, so StartFirmwareUpdate
                // must create that first. If both are null, the first member access throws and the
                // catch logs it.
                oNetwork = oNetwork ?? oNetworkMode2;
                string panelGUID = m_sPanelGuid;
                string cbsSignalREndPoint = "";
                string ipAddress = "";
                string TokenCacheMax = "0";
                bool showMessages = false;
                string Branding = "";
                string SupportNumber = "";
                string WaitMessageTimeout = "";
                bool useAccountSettings = false;
                string sOrgGUID = "";
                string sOrgType = "";
                // Fixed product ID passed to GetCBSDetails. The panel's own product ID, from
                // GetPanelProductID, drives the endpoint lookup instead.
                string productID = "{96A61CB2-0DE8-11D7-8D73-00400533224E}";
                Net_CustomUI.clsCBSDetails cbsDetails= new Net_CustomUI.clsCBSDetails();
                string panelProductID = cbsDetails.GetPanelProductID(panelGUID);

                UnattendedOverCloud unattendedOverCloud = new UnattendedOverCloud();
                UnattendedCloudConnectionStatus resultStatus = UnattendedCloudConnectionStatus.Failed;
                string sSignalREndPoint = string.Empty;
                // The endpoint and status come back by reference. resultStatus starts as Failed,
                // so it stays Failed unless the call sets it.
                unattendedOverCloud.GetSignalREndPointForUOC(panelProductID, ref sSignalREndPoint, ref resultStatus);
                if(resultStatus == UnattendedCloudConnectionStatus.Success)
                {
                    if (!string.IsNullOrEmpty(sSignalREndPoint))
                    {
                        // Only a successful lookup with a non-empty endpoint switches the
                        // transport to WebConnectCloud. Otherwise the transport set by the caller
                        // stays, and the case is logged only when debug logging is on.
                        oNetwork._protocolWCC = "TCP";
                        oNetwork.Transport = DalleLix.Network.Protocol.WebConnectCloud;
                        // The locals keep their initial values unless GetCBSDetails sets them.
                        // TokenCacheMax must hold an integer, or Convert.ToInt32 throws into the
                        // catch and the credentials are not set.
                        cbsDetails.GetCBSDetails(productID, ref sOrgType, ref sOrgGUID, ref cbsSignalREndPoint, ref ipAddress, ref TokenCacheMax, ref showMessages, ref Branding, ref SupportNumber, ref useAccountSettings, ref WaitMessageTimeout);
                        // Uses the endpoint from the UOC lookup, not cbsSignalREndPoint, with
                        // WaitMessageTimeout second and an empty string third.
                        oNetwork.SetWebSocketCredentials(sSignalREndPoint, WaitMessageTimeout, "", ipAddress, Convert.ToInt32(TokenCacheMax), Branding, SupportNumber, showMessages, useAccountSettings);
                    }
                    else
                    {
                        if (this.m_CreateFWLogRegistryValue > 0)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "DoWebConnectCloudMode2Connection" + this.m_sLogString, "SignalR Url/Token is null");
                        }
                    }
                }
                else
                {
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "DoWebConnectCloudMode2Connection" + this.m_sLogString, "The response from the webconnect service is not success(200).");
                    }
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "DoWebConnectCloudMode2Connection" + this.m_sLogString);
            }
        }

        /// <summary>
        /// Loads the first row for the pair (m_sPanelGuid, m_FirmwareGroupId) into m_sFirmwareData
        /// and oAccountData, which must already exist; StartFirmwareUpdate creates it just before
        /// the call. With no rows, nothing changes. A column or conversion error is logged and
        /// leaves the columns assigned before it in place.
        /// </summary>
        public void GetFwUpdateOverUnattendedDetails()
        {
            try
            {
                ArrayList arrlstRemoteDBQRYParam = new ArrayList();
                arrlstRemoteDBQRYParam.Add(m_sPanelGuid);
                arrlstRemoteDBQRYParam.Add(m_FirmwareGroupId);
                DataTable dt = (DataTable)CDatabaseManager.GetInstance().GetRecord(DataType.FWOVERUNATTENDEDDATA, arrlstRemoteDBQRYParam);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The payload is kept as stored text. StartFirmwareUpdate decrypts and parses
                    // it only after the passcode is accepted.
                    m_sFirmwareData = dt.Rows[0]["Payload"].ToString();
                    oAccountData.IsFwUpdateOverUnattendedConfigured = Convert.ToBoolean(dt.Rows[0]["UnattendedPanelFirmwareUpdateEnabled"]);
                    // PanelType selects the area count in SendMode2ReqAreaStatusCommand, and
                    // UnattendedStatus selects the network or cloud path in StartFirmwareUpdate.
                    oAccountData.PanelType = (short)Convert.ToInt32(dt.Rows[0]["PanelType"].ToString());
                    oAccountData.UnattendedStatus = (short)Convert.ToInt32(dt.Rows[0]["UnattendedStatus"].ToString());
                    oAccountData.TargetFwVersion = Convert.ToString(dt.Rows[0]["TargetPanelFirmware"].ToString());
                    oAccountData.TempPassCode = Convert.ToString(dt.Rows[0]["TempPassCode"].ToString());
                    oAccountData.RomRevision = Convert.ToString(dt.Rows[0]["RomRevision"].ToString());
                    oAccountData.Name = Convert.ToString(dt.Rows[0]["Name"].ToString());
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "GetFwUpdateOverUnattendedDetails" + this.m_sLogString);
            }
        }

        /// <summary>
        /// Determmines panel responce for mode 2 command and confirms if panel CRC is same as
        /// the CRC of the firmware payload
        /// </summary>
        /// <returns>Returns true is status is matching else will return false</returns>
        #region ValidateFirmwareCRC
        private bool ValidateFirmwareCRC()
        {
            // Compares the two bytes from CUtility.GetCRC with reply bytes 5 and 4 in swapped
            // order: arr[0] against byte 5 and arr[1] against byte 4. Any exception, such as a
            // short reply or a null payload, counts as a mismatch.
            try
            {
                if (this.m_CreateFWLogRegistryValue > 0)
                {
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ValidateFirmwareCRC" + this.m_sLogString, "CRC Validation in progress");
                }

                CUtility oCUtility = new CUtility();

                byte[] arr = CUtility.GetCRC(m_obPayload);

                if (arr[0] == m_PanelResponceDataBytes[5] && arr[1] == m_PanelResponceDataBytes[4])
                {
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ValidateFirmwareCRC" + this.m_sLogString, "CRC Validation is Pass");
                    }
                    return true;
                }
                else
                {
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ValidateFirmwareCRC" + this.m_sLogString, "CRC Validation is Failed");
                    }
                    return false;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "ValidateFirmwareCRC" + this.m_sLogString);
                return false;
            }
        }
        #endregion ValidateFirmwareCRC

        #region MODE 2 Commands Send and process response -Start-
        /// <summary>
        /// Sends Mode 2 What Are You Command
        /// </summary>
        #region SendMode2WhatAreYouCommand
        private void SendMode2WhatAreYouCommand()
        {
            try
            {
                // Five bytes. Byte 2 holds 2, the count of bytes after the first three;
                // SendMode2ReqAreaStatusCommand computes the same length rule explicitly.
                byte[] bytWhatAreYouCommand = { 4, 0, 2, 1, 5 };
                m_oCommandByteObject = bytWhatAreYouCommand;
                if (this.m_CreateFWLogRegistryValue > 0)
                {
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2WhatAreYouCommand" + this.m_sLogString, "Send 'What Are You' command");
                }
                // Reset must come before subscribing and sending. It sets m_bDoReceive so the
                // handler accepts the reply, clears the previous reply, and creates an unsignalled
                // event. A reply arriving right after Send is then not lost, and an old signal
                // cannot end this wait.
                this.ResetMode2CommandProcessingVariables();
                oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);

                try
                {
                    // Blocks for at most the configured 1..900 seconds. On a timeout,
                    // m_PanelResponseForMode2Cmd is still NoNakOrAckReceived from the reset.
                    // Clearing m_bDoReceive afterwards makes the handler ignore a late reply.
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                    // If no thread completion at this point then wait time already crossed
                }
                finally
                {
                    m_bDoReceive = false;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2WhatAreYouCommand" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                // Removing a new delegate instance detaches the earlier one because delegates
                // compare equal by target and method.
                oNetworkMode2.OnReceive -= new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        #endregion SendMode2WhatAreYouCommand

        /// <summary>
        /// Sends Mode 2 Passcode and User Type Check Command
        /// </summary>
        #region SendMode2PasscodeCommand
        private void SendMode2PasscodeCommand()
        {
            try
            {
                // An empty passcode sends nothing and reports NoNakOrAckReceived, which
                // StartFirmwareUpdate records as Failed.
                if (!string.IsNullOrEmpty(m_sPasscode))
                {
                    // 29 bytes: byte 2 is 26, the count after the first three; bytes 3 and 4 are 6
                    // and 0; passcode characters follow from index 5. Up to 24 characters fit and
                    // unused bytes stay 0. A longer passcode overruns the array and a character
                    // above 255 fails Convert.ToByte; both exceptions are logged and rethrown.
                    byte[] bytPasscodeCommand = new Byte[29];
                    bytPasscodeCommand[0] = 4;
                    bytPasscodeCommand[1] = 0;
                    bytPasscodeCommand[2] = Convert.ToByte(Convert.ToByte(26));
                    bytPasscodeCommand[3] = 6;
                    bytPasscodeCommand[4] = 0;
                    if (!string.IsNullOrEmpty(m_sPasscode))
                    {
                        char[] charValues = m_sPasscode.ToCharArray();
                        for (int i = 0; i < charValues.Length; i++)
                        {
                            bytPasscodeCommand[(i + 5)] = Convert.ToByte(Convert.ToUInt32(charValues[i]));
                        }
                    }
                    m_oCommandByteObject = bytPasscodeCommand;
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2PasscodeCommand" + this.m_sLogString, "Send 'Passcode and User Type Check' command");
                    }
                    try
                    {
                        // Same reset, subscribe, send and wait order as the other commands. The
                        // 254 handler is used because the reply carries information bytes that
                        // StartFirmwareUpdate reads at index 4.
                        this.ResetMode2CommandProcessingVariables();
                        oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                        oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception exp)
                    {
                        this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2PasscodeCommand" + this.m_sLogString);
                        throw;
                    }
                    try
                    {
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                        // If no thread completion at this point then wait time already crossed
                    }
                    finally
                    {
                        this.m_bDoReceive = false;
                    }
                }
                else
                {
                    this.m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2PasscodeCommand" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                oNetworkMode2.OnReceive -= new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        #endregion SendMode2PasscodeCommand

        /// <summary>
        /// Sends Mode 2 SendMode2FirmwareWriteItemCommand Command
        /// </summary>
        #region sendMode2FirmwareWriteItemCommand
        private void sendMode2FirmwareWriteItemCommand()
        {
            try
            {
                // While set, this suppresses the per-packet ACK log in
                // ProcessPanelResponseForMode2Cmd. NAK logs still appear, and the finally clears
                // it.
                m_bAvoidLogging = true;
                int iByteStreamLengthPerMode2PacketCmd = 1350;
                int m_FWWriteItemCmdLen = 1359;
                
                // supported_packetsize keeps its 1460 initializer, since no method here assigns
                // it. The 1350-byte data size, the 1359-byte command and the 252 handler therefore
                // apply, and the handler stays attached for the whole loop until the finally.
                if (supported_packetsize == 1460)
                {
                    iByteStreamLengthPerMode2PacketCmd = 1350;
                    m_FWWriteItemCmdLen = 1359;
                    oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs252);
                }

                // Gives full packets and leftover bytes. For example, a 3000-byte payload gives 2
                // full packets of 1350 and a remainder of 300, which is sent as a third,
                // zero-padded packet.
                int remainder = m_obPayload.Length % iByteStreamLengthPerMode2PacketCmd;
                int noOfPacketCmds = m_obPayload.Length / iByteStreamLengthPerMode2PacketCmd;
                try
                {
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        if (remainder != 0)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "Number of mode2 packets are " + Convert.ToString(noOfPacketCmds + 1) + " and Last packet data bytes is " + Convert.ToString(remainder));
                        }
                        else
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "Number of mode2 packets are " + Convert.ToString(noOfPacketCmds) + " and Last packet data bytes is " + Convert.ToString(remainder));
                        }
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "Firmware send command length : " + Convert.ToString(m_FWWriteItemCmdLen));
                    }
                }
                catch
                {

                }

                // One buffer is reused for every packet. Only bytes 7 onward change between sends,
                // so the header written below stays in place.
                byte[] bytFirmwareWriteItemCmd = new byte[m_FWWriteItemCmdLen];

                // Header bytes 1 and 2 are 5 and 76, which form 0x054C = 1356. That equals 1359 -
                // 3, matching the rule that byte 2 holds the length minus 3.
                if (m_FWWriteItemCmdLen == 1359)
                {
                    bytFirmwareWriteItemCmd[0] = (byte)4;
                    bytFirmwareWriteItemCmd[1] = (byte)5;
                    bytFirmwareWriteItemCmd[2] = (byte)76;
                    bytFirmwareWriteItemCmd[3] = (byte)112;
                    bytFirmwareWriteItemCmd[4] = (byte)2;
                    bytFirmwareWriteItemCmd[5] = (byte)6;
                    bytFirmwareWriteItemCmd[6] = (byte)1;
                }

                // A two-level counter written into bytes 7 and 8. The low counter wraps at 256 and
                // then raises the high one: packet index 0 gets (0,0), 255 gets (0,255) and 256
                // gets (1,0). Convert.ToByte throws once the high counter passes 255, beyond
                // 65,536 packets.
                int currentPacketNumber = 0;
                int currentPacketDataNumber = 0;

                for (int iCurrentMode2ByteStreamCmdPacket = 0; iCurrentMode2ByteStreamCmdPacket < noOfPacketCmds; iCurrentMode2ByteStreamCmdPacket++)
                {
                    if (currentPacketDataNumber == 256)
                    {
                        currentPacketDataNumber = 0;
                        currentPacketNumber = currentPacketNumber + 1;
                    }
                    if (m_FWWriteItemCmdLen == 1359)
                    {
                        bytFirmwareWriteItemCmd[7] = System.Convert.ToByte(currentPacketNumber);
                        bytFirmwareWriteItemCmd[8] = System.Convert.ToByte(currentPacketDataNumber);
                        for (int iBytePosInMode2PacketCmdInstance = 0; iBytePosInMode2PacketCmdInstance < iByteStreamLengthPerMode2PacketCmd; iBytePosInMode2PacketCmdInstance++)
                        {
                            // Copies payload bytes i*1350 through i*1350+1349 to positions
                            // 9..1358. For example, packet 1 carries payload bytes 1350..2699.
                            bytFirmwareWriteItemCmd[iBytePosInMode2PacketCmdInstance + 9] = m_obPayload[((iCurrentMode2ByteStreamCmdPacket * iByteStreamLengthPerMode2PacketCmd) + iBytePosInMode2PacketCmdInstance)];
                        }
                    }
                    else if (m_FWWriteItemCmdLen == 233)
                    {
                        bytFirmwareWriteItemCmd[6] = System.Convert.ToByte(currentPacketNumber);
                        bytFirmwareWriteItemCmd[7] = System.Convert.ToByte(currentPacketDataNumber);
                            for (int iBytePosInMode2PacketCmdInstance = 0; iBytePosInMode2PacketCmdInstance < iByteStreamLengthPerMode2PacketCmd; iBytePosInMode2PacketCmdInstance++)
                        {
                            bytFirmwareWriteItemCmd[iBytePosInMode2PacketCmdInstance + 8] = m_obPayload[((iCurrentMode2ByteStreamCmdPacket * iByteStreamLengthPerMode2PacketCmd) + iBytePosInMode2PacketCmdInstance)];
                        }
                    }
                    currentPacketDataNumber = currentPacketDataNumber + 1;

                    // iPacketNumber is used only in the log lines.
                    iPacketNumber = iCurrentMode2ByteStreamCmdPacket;
                    m_oCommandByteObject = bytFirmwareWriteItemCmd;

                    try
                    {
                        this.ResetMode2CommandProcessingVariables();
                        if (this.m_CreateFWLogRegistryValue > 2)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "Send Packet No: " + iPacketNumber.ToString());
                        }
                        oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception exp)
                    {
                        this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString);
                        throw exp;
                    }

                    try
                    {
                        // Each packet waits for its own reply before the next is built, so the
                        // shared buffer is not overwritten while a send is still pending a reply.
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                        // If no thread completion at this point then wait time already crossed
                    }
                    finally
                    {
                        this.m_bDoReceive = false;
                    }
                    // A NAK or a timeout stops the loop and zeroes remainder, so the partial last
                    // packet is not sent either. The method still returns normally and leaves
                    // detection to the CRC exchange.
                    if ((this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NakReceived) ||
                        (this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NoNakOrAckReceived))
                    {
                        if (this.m_CreateFWLogRegistryValue > 0)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "NAK or No response received for Packet Number " + iPacketNumber.ToString());
                        }
                        remainder = 0;
                        break;
                    }
                }

                // The partial last packet carries the remaining payload bytes plus zero fill up to
                // 1350, so the command length stays 1359. For a 3000-byte payload, positions
                // 9..308 hold payload bytes 2700..2999 and 309..1358 hold 0.
                if (remainder != 0)
                {
                    // Same wrap rule as in the loop, applied once more for the final packet.
                    if (currentPacketDataNumber == 256)
                    {
                        currentPacketDataNumber = 0;
                        currentPacketNumber = currentPacketNumber + 1;
                    }
                    if (m_FWWriteItemCmdLen == 1359)
                    {
                        bytFirmwareWriteItemCmd[7] = System.Convert.ToByte(currentPacketNumber);
                        bytFirmwareWriteItemCmd[8] = System.Convert.ToByte(currentPacketDataNumber);
                        for (int indx = 0; indx < iByteStreamLengthPerMode2PacketCmd; indx++)
                        {
                            if (indx < remainder)
                            {
                                bytFirmwareWriteItemCmd[indx + 9] = m_obPayload[(noOfPacketCmds * iByteStreamLengthPerMode2PacketCmd) + indx];
                            }
                            else
                            {
                                bytFirmwareWriteItemCmd[indx + 9] = 0;
                            }
                        }
                    }
                    iPacketNumber = noOfPacketCmds;
                    m_oCommandByteObject = bytFirmwareWriteItemCmd;
                    try
                    {
                        this.ResetMode2CommandProcessingVariables();
                        if (this.m_CreateFWLogRegistryValue > 2)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "Send Packet No: " + iPacketNumber.ToString());
                        }
                        oNetworkMode2.Send(ref m_oCommandByteObject, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception exp)
                    {
                        this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString);
                        throw exp;
                    }
                    try
                    {
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                        // If no thread completion at this point then wait time already crossed
                    }
                    finally
                    {
                        this.m_bDoReceive = false;
                    }
                    // A NAK on the last packet is only logged; the CRC check decides the outcome.
                    if ((this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NakReceived) ||
                        (this.m_PanelResponseForMode2Cmd == PanelResponseForMode2Cmd.NoNakOrAckReceived))
                    {
                        if (this.m_CreateFWLogRegistryValue > 0)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString, "NAK or No response received for Packet Number " + iPacketNumber.ToString());
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions here, including rethrown send failures, are logged and not rethrown.
                // StartFirmwareUpdate then continues to the CRC request.
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "sendMode2FirmwareWriteItemCommand" + m_sLogString);
            }
            finally
            {
                // Detaches the handler that was attached before the loop, on success and on error
                // alike.
                if (supported_packetsize == 1460)
                {
                    oNetworkMode2.OnReceive -= new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs252);
                }
                m_bAvoidLogging = false;
            }
        }
        #endregion sendMode2FirmwareWriteItemCommand

        /// <summary>
        /// Sends Mode 2 Request FirmwareCRC Command
        /// </summary>
        #region SendMode2ReqFirmwareCrcCommand
        private void SendMode2ReqFirmwareCrcCommand()
        {
            try
            {
                // The last four command bytes are the payload length from GetCRCByte, most
                // significant first. A 300000-byte payload gives 0, 4, 147, 224. Byte 2 is 8, the
                // count after the first three.
                string crcVal = GetCRCByte(m_obPayload.Length);
                if (!string.IsNullOrEmpty(crcVal))
                {
                    string[] tempArr = crcVal.Split(',');
                    object oCRC = new byte[11] { 4, 0, 8, 113, 1, 6, 1, Convert.ToByte(Convert.ToInt32(tempArr[0])), Convert.ToByte(Convert.ToInt32(tempArr[1])), Convert.ToByte(Convert.ToInt32(tempArr[2])), Convert.ToByte(Convert.ToInt32(tempArr[3])) };
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2ReqModuleFirmwareCrcCommand" + this.m_sLogString, "Send 'Request Firmware CRC' command for Panel/Module Firmware");
                    }
                    try
                    {
                        this.ResetMode2CommandProcessingVariables();
                        oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                        oNetworkMode2.Send(ref oCRC, ref m_sIpAddress, ref m_sPort);
                    }
                    catch (Exception exp)
                    {
                        this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2ReqModuleFirmwareCrcCommand" + this.m_sLogString);
                        throw;
                    }
                    try
                    {
                        resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                    }
                    catch
                    {
                        // If no thread completion at this point then wait time already crossed
                    }
                    finally
                    {
                        this.m_bDoReceive = false;
                    }
                }
                else
                {
                    // GetCRCByte returns an empty string only when it threw. The request is then
                    // not sent, and the NoNakOrAckReceived result makes StartFirmwareUpdate record
                    // Failed.
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2ReqModuleFirmwareCrcCommand" + this.m_sLogString, "CRC command not executed due to firmware CRC length calculation failure");
                    this.m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2ReqModuleFirmwareCrcCommand" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                oNetworkMode2.OnReceive -= new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        #endregion SendMode2ReqFirmwareCrcCommand

        /// <summary>
        /// Sends Mode 2 Request Panel System Status Command
        /// </summary>
        #region SendMode2ReqPanelSystemStatusCommand
        private void SendMode2ReqPanelSystemStatusCommand()
        {
            try
            {
                // Four bytes with byte 2 equal to 1. The same send-and-wait pattern uses the 254
                // handler and leaves the reply in the shared fields for the caller.
                object oReqPanelSysStatusCmd = new byte[4] { 4, 0, 1, 32 };
                if (this.m_CreateFWLogRegistryValue > 0)
                {
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2ReqPanelSystemStatusCommand" + this.m_sLogString, "Send 'Request Panel System Status' command");
                }
                try
                {
                    this.ResetMode2CommandProcessingVariables();
                    oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                    oNetworkMode2.Send(ref oReqPanelSysStatusCmd, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception exp)
                {
                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2ReqPanelSystemStatusCommand" + this.m_sLogString);
                    throw exp;
                }
                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                    // If no thread completion at this point then wait time already crossed
                }
                finally
                {
                    this.m_bDoReceive = false;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2ReqPanelSystemStatusCommand" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                oNetworkMode2.OnReceive -= new Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        #endregion SendMode2ReqPanelSystemStatusCommand

        /// <summary>
        /// Sends Mode 2 Request Area Status Command
        /// </summary>
        #region SendMode2ReqAreaStatusCommand
        private void SendMode2ReqAreaStatusCommand()
        {
            try
            {
                // maxArea per PanelType: 77 gives 64, 78 gives 16, 82 gives 12, 79 gives 8, 80
                // gives 4 and 81 gives 2. Any other type leaves 0, giving a four-byte command with
                // byte 2 equal to 1 and no area pairs.
                int maxArea = 0;
                int areaCount = 0; 
                switch (oAccountData.PanelType)
                {
                    case 77:
                        maxArea = 0x40;
                        break;
                    case 78:
                        maxArea = 0x10;
                        break;
                    case 82:
                        maxArea = 0xC;
                        break;
                    case 79:
                        maxArea = 0x8;
                        break;
                    case 80:
                        maxArea = 0x4;
                        break;
                    case 81:
                        maxArea = 0x2;
                        break;
                }

                // The array is maxArea + 4 bytes long and byte 2 is that length minus 3. For type
                // 82 that is 16 bytes with byte 2 equal to 13, and the loop writes 6 pairs at
                // indexes 4..15.
                byte[] byRequestAreaStatusCmd = new byte[maxArea + 4];
                byRequestAreaStatusCmd[0] = 0x04;
                byRequestAreaStatusCmd[1] = 0x00;
                byRequestAreaStatusCmd[2] = (byte)(byRequestAreaStatusCmd.Length - 3);
                byRequestAreaStatusCmd[3] = 38;
                // Each pair is 0 followed by a 1-based area number, so type 77 writes 32 pairs
                // numbered 1..32.
                for (int i = 0; i < maxArea; i += 2)
                {
                    areaCount++;

                    byRequestAreaStatusCmd[i + 4] = 0x00;
                    byRequestAreaStatusCmd[i + 5] = System.Convert.ToByte(areaCount);
                }
                object oRequestAreaStatusCmdCrcCmd = byRequestAreaStatusCmd;

                if (this.m_CreateFWLogRegistryValue > 0)
                {
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2ReqAreaStatusCommand" + this.m_sLogString, "Send 'Request Area Status' command");
                }

                try
                {
                    this.ResetMode2CommandProcessingVariables();
                    oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
                    oNetworkMode2.Send(ref oRequestAreaStatusCmdCrcCmd, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception exp)
                {
                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2ReqAreaStatusCommand" + this.m_sLogString);
                    throw exp;
                }
                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                    // If no thread completion at this point then wait time already crossed
                }
                finally
                {
                    this.m_bDoReceive = false;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2Mode2ReqAreaStatusCommand" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                oNetworkMode2.OnReceive -= new Network.DataEvent(this.ReceiveMode2CommandResponseAs254);
            }
        }
        #endregion SendMode2ReqAreaStatusCommand

        /// <summary>
        /// Sends Mode 2 Start Firmware Update Command
        /// </summary>
        #region SendMode2StartFirmwareUpdateCommand
        private void SendMode2StartFirmwareUpdateCommand()
        {
            try
            {
                // Six bytes with byte 2 equal to 3. The panel answers with a 252 ACK, so the 252
                // handler is attached instead of the 254 one.
                object oStartFirmwareUpdateCmd = new byte[6] { 4, 0, 3, 122, 1, 1 };

                if (this.m_CreateFWLogRegistryValue > 0)
                {
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "SendMode2StartFirmwareUpdateCommand" + this.m_sLogString, "Send 'Start Firmware Update' command");
                }

                try
                {
                    this.ResetMode2CommandProcessingVariables();
                    oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs252);
                    oNetworkMode2.Send(ref oStartFirmwareUpdateCmd, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception exp)
                {
                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2StartFirmwareUpdateCommand" + this.m_sLogString);
                    throw exp;
                }

                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                    // If no thread completion at this point then wait time already crossed
                }
                finally
                {
                    this.m_bDoReceive = false;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "SendMode2StartFirmwareUpdateCommand" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                oNetworkMode2.OnReceive -= new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs252);
            }
        }
        #endregion SendMode2StartFirmwareUpdateCommand

        /// <summary>
        /// Sends Mode 2 Terminate session Command
        /// </summary>
        #region CloseMode2Connection
        private void CloseMode2Connection()
        {
            // Sends the terminate command and waits for its 252 reply; the socket itself is closed
            // by StartFirmwareUpdate's finally. Errors are rethrown, so a failure here replaces
            // the exception the caller was about to rethrow.
            try
            {
                // Cleared so that the ACK for this command is logged again, even when called right
                // after the packet loop.
                this.m_bAvoidLogging = false;
                object oTerminateConnCmd = new byte[4] { 4, 0, 1, 5 };

                if (this.m_CreateFWLogRegistryValue > 0)
                {
                    this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "CloseMode2Connection" + this.m_sLogString, "Send 'Terminate Session' command");
                }

                try
                {
                    this.ResetMode2CommandProcessingVariables();
                    oNetworkMode2.OnReceive += new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs252);
                    oNetworkMode2.Send(ref oTerminateConnCmd, ref m_sIpAddress, ref m_sPort);
                }
                catch (Exception exp)
                {
                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "CloseMode2Connection" + this.m_sLogString);
                    throw exp;
                }

                try
                {
                    resetEventReceive.WaitOne(TimeSpan.FromSeconds(m_iMode2ResponseProcessTimeoutForUS1Panels));
                }
                catch
                {
                    // If no thread completion at this point then wait time already crossed
                }
                finally
                {
                    this.m_bDoReceive = false;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "CloseMode2Connection" + this.m_sLogString);
                throw exp;
            }
            finally
            {
                oNetworkMode2.OnReceive -= new DalleLix.Network.DataEvent(this.ReceiveMode2CommandResponseAs252);
            }
        }
        #endregion CloseMode2Connection

        /// <summary>
        /// This method is used as the call back when sending commands whem information bytes are expected
        /// </summary>
        #region ReceiveMode2CommandResponseAs254
        /// <summary>
        /// Receives the response data for firmware update commands
        /// </summary>
        private void ReceiveMode2CommandResponseAs254()
        {
            // Runs on the network's receive event. The m_bDoReceive guard makes it act once per
            // command and ignore replies after the wait has ended. It always signals
            // resetEventReceive, so the waiting Send method wakes as soon as a reply is read or
            // fails to parse.
            if (m_bDoReceive == true)
            {
                try
                {
                    // A placeholder passed by reference; Receive replaces it with the reply. A
                    // reply that is not a byte array fails the cast in the parser and becomes
                    // NoNakOrAckReceived.
                    object OReceivedData = new object();
                    oNetworkMode2.Receive(ref OReceivedData, ref m_sIpAddress);
                    m_oPanelResponceData = OReceivedData;
                    m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2CmdWithInformationExpected(m_oPanelResponceData);
                }
                catch (Exception exp)
                {
                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "ReceiveMode2CommandResponseAs254" + this.m_sLogString);
                    m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
                finally
                {
                    try
                    {
                        // Set is wrapped in its own try so that m_bDoReceive is still cleared
                        // below even if signalling fails.
                        resetEventReceive.Set();
                    }
                    catch
                    {
                        // Do Nothing
                    }
                    m_bDoReceive = false;
                }
            }
        }
        #endregion ReceiveMode2CommandResponseAs254

        /// <summary>
        /// Resets local variables so that new mode 2 command can be processed without any impact on
        /// previous commands data list use in the parsing part and bDoReceive
        /// </summary>
        #region ResetMode2CommandProcessingVariables
        /// <summary>
        /// Resets local variables so that new mode 2 command can be processed without any impact on
        /// previous commands data list used in the parsing part and bDoReceive
        /// </summary>
        private void ResetMode2CommandProcessingVariables()
        {
            // Must run before each Send. The null bytes and NoNakOrAckReceived status let a
            // timeout show as no response, and setting m_bDoReceive last enables the handler for
            // the coming reply.
            this.resetEventReceive = new AutoResetEvent(false);
            m_oPanelResponceData = new object();
            m_PanelResponceDataBytes = null;
            m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
            m_bDoReceive = true;
        }
        #endregion ResetMode2CommandProcessingVariables

        /// <summary>
        /// This method is used as the call back when sending commands whem information bytes are not expected
        /// </summary>
        #region ReceiveMode2CommandResponseAs252
        /// <summary>
        /// Receives the response data for name update commands
        /// </summary>
        private void ReceiveMode2CommandResponseAs252()
        {
            // Same guard, signal and clear pattern as the 254 handler, but it parses with
            // ProcessPanelResponseForMode2Cmd, where 252 is the ACK value.
            if (m_bDoReceive == true)
            {
                try
                {
                    object OReceivedData = new object();
                    oNetworkMode2.Receive(ref OReceivedData, ref m_sIpAddress);
                    m_oPanelResponceData = OReceivedData;
                    m_PanelResponseForMode2Cmd = this.ProcessPanelResponseForMode2Cmd(OReceivedData);
                }
                catch (Exception exp)
                {
                    this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "ReceiveMode2CommandResponseAs252" + this.m_sLogString);
                    m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
                finally
                {
                    try
                    {
                        resetEventReceive.Set();
                    }
                    catch
                    {
                        // Do Nothing
                    }
                    m_bDoReceive = false;
                }
            }
        }
        #endregion ReceiveMode2CommandResponseAs252

        /// <summary>
        /// Determmines panel responce for mode 2 command
        /// </summary>
        /// <returns>Returns AckReceived if valid data else will return NakReceived/NoNakOrAckReceived</returns>
        #region ProcessPanelResponseForMode2CmdWithInformationExpected
        /// <summary>
        /// Determmines panel responce for mode 2 command
        /// </summary>
        /// <param name="m_oPanelResponceData">Panel response byte(s)</param>
        /// <returns>Returns AckReceived if valid data else will return NakReceived/NoNakOrAckReceived</returns>        
        private PanelResponseForMode2Cmd ProcessPanelResponseForMode2CmdWithInformationExpected(object m_oPanelResponceData)
        {
            try
            {
                // The parameter has the same name as the field m_oPanelResponceData and hides it
                // here. Byte 3 decides the result: 254 is an ACK, 253 is a NAK whose byte 4 is
                // logged as the error code, and any other value is also a NAK. The bytes are
                // stored before the check so callers can still read them after a NAK; an array
                // shorter than 4 gives NoNakOrAckReceived.
                if (m_oPanelResponceData != null)
                {
                    m_PanelResponceDataBytes = (byte[])m_oPanelResponceData;

                    if (Convert.ToInt32(m_PanelResponceDataBytes[3]) == 254)
                    {
                        if (this.m_CreateFWLogRegistryValue > 0)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2CmdWithInformationExpected" + this.m_sLogString, "Response(254) Received");
                        }
                        return PanelResponseForMode2Cmd.AckReceived;
                    }
                    else if (Convert.ToInt32(m_PanelResponceDataBytes[3]) == 253)
                    {
                        try
                        {
                            if (this.m_CreateFWLogRegistryValue > 0)
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2CmdWithInformationExpected" + this.m_sLogString, "NAK(253) Received with error code: " + m_PanelResponceDataBytes[4].ToString());
                            }
                        }
                        catch
                        {

                        }
                        return PanelResponseForMode2Cmd.NakReceived;
                    }
                    else
                    {
                        try
                        {
                            if (this.m_CreateFWLogRegistryValue > 0)
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2CmdWithInformationExpected" + this.m_sLogString, "Invalid Response(" + m_PanelResponceDataBytes[3].ToString() + ") Received");
                            }
                        }
                        catch
                        {

                        }
                        return PanelResponseForMode2Cmd.NakReceived;
                    }
                }
                else
                {
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2CmdWithInformationExpected" + this.m_sLogString, "No Response Received");
                    }
                    return PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2CmdWithInformationExpected" + this.m_sLogString);
                return PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
        }
        #endregion ProcessPanelResponseForMode2CmdWithInformationExpected

        /// <summary>
        /// Determmines panel responce for mode 2 command
        /// </summary>
        /// <returns>Returns AckReceived if valid data else will return NakReceived/NoNakOrAckReceived</returns>
        #region ProcessPanelResponseForMode2Cmd
        /// <summary>
        /// Determines panel response for mode 2 command
        /// </summary>
        /// <param name="m_oPanelResponceData">Panel response byte(s)</param>
        /// <returns>Returns AckReceived if valid data else will returnNakReceived/NoNakOrAckReceived</returns>
        private PanelResponseForMode2Cmd ProcessPanelResponseForMode2Cmd(object m_oPanelResponceData)
        {
            try
            {
                // Same rules as the information variant except that 252 means ACK. Its ACK log is
                // skipped while m_bAvoidLogging is set by the packet loop.
                if (m_oPanelResponceData != null)
                {
                    m_PanelResponceDataBytes = (byte[])m_oPanelResponceData;
                    if (Convert.ToInt32(m_PanelResponceDataBytes[3]) == 252)
                    {
                        if (this.m_bAvoidLogging == false && this.m_CreateFWLogRegistryValue > 0)
                        {
                            this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2Cmd" + this.m_sLogString, "Response(252 ACK) Received");
                        }
                        return PanelResponseForMode2Cmd.AckReceived;
                    }
                    else if (Convert.ToInt32(m_PanelResponceDataBytes[3]) == 253)
                    {
                        try
                        {
                            if (this.m_CreateFWLogRegistryValue > 0)
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2Cmd" + this.m_sLogString, "NAK(253) Received with error code: " + m_PanelResponceDataBytes[4].ToString());
                            }
                        }
                        catch
                        {

                        }
                        return PanelResponseForMode2Cmd.NakReceived;
                    }
                    else
                    {
                        try
                        {
                            if (this.m_CreateFWLogRegistryValue > 0)
                            {
                                this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2Cmd" + this.m_sLogString, "Invalid Response(" + m_PanelResponceDataBytes[3].ToString() + ") Received");
                            }
                        }
                        catch
                        {

                        }
                        return PanelResponseForMode2Cmd.NakReceived;
                    }
                }
                else
                {
                    if (this.m_CreateFWLogRegistryValue > 0)
                    {
                        this.logInfo.WriteLog("FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2Cmd" + this.m_sLogString, "No Response Received");
                    }
                    return PanelResponseForMode2Cmd.NoNakOrAckReceived;
                }
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "ProcessPanelResponseForMode2Cmd" + this.m_sLogString);
                return PanelResponseForMode2Cmd.NoNakOrAckReceived;
            }
        }
        #endregion ProcessPanelResponseForMode2Cmd

        #region GetCRCByte
        /// <summary>
        /// Returns the given length as four comma separated byte values
        /// </summary>
        /// <param name="length">length of the firmware payload</param>
        /// <returns>the length bytes as string</returns>
        public string GetCRCByte(long length)
        {
            // Splits the length into four bytes, most significant first, and joins their decimal
            // values with commas. For example, 300000 = 0x000493E0 gives "0,4,147,224". Bits above
            // the lowest 32 are dropped.
            try
            {
                byte[] bytes = new byte[4];
                bytes[0] = (byte)((length >> 24) & 0xFF);
                bytes[1] = (byte)((length >> 16) & 0xFF);
                bytes[2] = (byte)((length >> 8) & 0xFF);
                bytes[3] = (byte)(length & 0xFF);
                int[] arr = new int[4];
                arr[0] = bytes[0];
                arr[1] = bytes[1];
                arr[2] = bytes[2];
                arr[3] = bytes[3];
                return string.Format("{0},{1},{2},{3}", arr[0], arr[1], arr[2], arr[3]);
            }
            catch (Exception exp)
            {
                this.logInfo.WriteExceptionLog(exp, "FirmwareUpdateOverUnattended", "GetCRCByte" + this.m_sLogString);
                return string.Empty;
            }
        }
        #endregion GetCRCByte
        #endregion
    }
}
