/*
 * Implements the firmware-update wizard form. It tracks the current step as a WIZARD_STAGE value
 * in m_iCurrStage and hands itself to the supplied comm utility so that utility can call back into
 * the form. The constructor loads the language from RPS.sys and the two side images. A
 * BackgroundWorker reports timed progress that the ProgressChanged handler shows in the download
 * component; during SEND_FIRMWARE it also shows the packet counters. ConfirmThread asks whether to
 * quit. On Yes it records the choice, wakes any thread waiting on resetEventReceive and stops the
 * Mode2 workers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using FirmwareManagerTypeLib;
using BRATEZA.GlobalSettings;
using System.Drawing;
using System.Data;
using RPSApplicationLogManager;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;

namespace FirmwareUpdate
{
    public partial class FirmwareWizard : Form, FirmwareManagerTypeLib.FirmwareManagerTypeLib.IFirmwareUpdate
    {
        #region vars
        BRATEZA.CResourceManger m_oResourceManger;
        private readonly Version m_vGV4 = new Version(1, 0);
        private readonly Version m_vGV4_V2 = new Version(1, 99);
        private string m_sModuleName = "";
        BackgroundWorker m_oWorker;
        BackgroundWorker m_oMode2Worker;
        bool m_bGV4_Upgrade_GV4V2;
        bool m_bGV4V2_Downgrade_GV4;
        public bool m_bAutoReconnectRequired = true;
        private FirmwareManagerTypeLib.FirmwareManagerTypeLib.ICommUtility m_oCommUtil;
        private FirmwareManagerTypeLib.FirmwareManagerTypeLib.ICommUtilityForMode2ForUS1Panels m_oCommUtilForMode2ForUS1Panels;
        /// <summary>
        /// Kept as an int, so ConfirmThread can compare it both with WIZARD_STAGE casts and with
        /// the bare value 4.
        /// </summary>
        private int m_iCurrStage;
        /// <summary>
        /// In ConfirmThread, the five check stages count as a send-time stage only while this
        /// equals 2.
        /// </summary>
        private int m_iCheckCnt;
        private string m_sSelGUID;
        private Version m_vSelFirmwareVersion;
        private Version m_vPanelFirmwareRevision;
        private string m_sRPSPassword = string.Empty;
        private string m_sIpAddress = string.Empty;
        private string m_sPort = string.Empty;
        private byte[] m_obPayload;
        private int m_dImageLength;
        private int m_iImageOffset;
        /// <summary>
        /// m_iPktNum and m_iNumOfPkts fill the "Sending Item" label while the stage is
        /// SEND_FIRMWARE, so they should be current before progress is reported.
        /// </summary>
        private int m_iPktNum;
        private int m_iNumOfPkts;
        private int m_iAwaitingNotification;
        private DataTable m_oFirmwareDataTable;
        private bool m_bConfirmedExit;
        private bool m_bReqAuthLoaded;
        private int m_iSelGroupId;
        private int m_iPanelType;
        private DataTable m_oDTFirmwareTable;
        private DataTable m_oDTFirmwareTable_Temp;
        bool m_bIsModuleUpdate;
        private int m_iReconnectMinutes;
        public bool m_bAutoAccountUpgrade;
        public bool m_bAutoAccountUpgradeCancel;
        private RPSApplicationLogFileHandler logInfo;
        private DalleLix.Network oNetworkMode2;
        private object m_oPanelResponceData;
        private byte[] m_PanelResponceDataBytes;
        private object m_oCommandByteObject;
        private int m_iConnectionType;
        private bool m_bCancelRequest;
        private bool m_bCommandResponce = true;
        private int supported_packetsize = 1460;
        private int m_iModuleUpdateStatusAttemptCount;
        private int m_iPreviousPercentageValue;
        private bool m_bUseMode2FirmwareSend;
        private HelpProvider m_oHelp = new HelpProvider();
        /// <summary>
        /// Starts unsignaled. Being auto-reset, one Set releases a single waiting thread and the
        /// event then returns to unsignaled.
        /// </summary>
        private AutoResetEvent resetEventReceive = new AutoResetEvent(false);
        /// <summary>
        /// Starts with no NAK or ACK recorded.
        /// </summary>
        private PanelResponseForMode2Cmd m_PanelResponseForMode2Cmd = PanelResponseForMode2Cmd.NoNakOrAckReceived;
        private int m_iMode2ResponseProcessTimeoutForUS1Panels = 60;
        private FileSelectionBox m_oFileSelectionBoxComponent;
        private Download m_oDownloadComponent;
        private MsgBoard m_oMsgBoardComponent;
        private Disclaimer m_oDisclaimerComponent;
        private Processor m_oProcessorComponent;
        private AutomaticReconnect m_oAutoMaticReconnectComponent;
        private int iPacketNumber;
        private bool m_bAvoidLogging;
        private bool m_bDoReceive;
        private bool bMode2AdditionalModuleFWUpdate;
        private bool bMode2RetryModuleFWUpdate;
        #endregion

        #region Controls
        private IContainer components;
        private Panel panel1;
        private Panel pnlLeft;
        private PictureBox pbFileDownload;
        private Label lblTitle;
        private Panel pnlContent;
        public Button btnNext;
        public Button btnCancel;
        private Button btnRetest;
        private Label lblWelcome;
        private Label lblClickOnNext;
        private GroupBox groupBox1;
        private PictureBox pbleft;
        private TextBox tbtitle;
        #endregion

        #region Constructor, Loaders


        /// <summary>
        /// CommUtil must not be null, because setWizardObject is called on it at once and a null
        /// reference would throw before any other setup runs.
        /// </summary>
        public FirmwareWizard(FirmwareManagerTypeLib.FirmwareManagerTypeLib.ICommUtility CommUtil)
        {
            InitializeComponent();
            m_oCommUtil = CommUtil;
            // Registers this form with the comm utility before anything else. Any callback it
            // makes while the constructor runs therefore reaches a form whose language and images
            // are not yet loaded.
            m_oCommUtil.setWizardObject(this);

            // Every wizard run starts at the PC power status stage.
            m_iCurrStage = (int)WIZARD_STAGE.PC_POWER_STATUS;

            #region lang support
            // LangId is read from the Installation section of RPS.sys; the value is used as the
            // name of a Languages member.
            CIni oIni = new CIni("RPS.sys");
            string sLang = oIni.IniReadValue("Installation", "LangId");
            // Enum.Parse throws if LangId is empty or names no BRATEZA.Languages member, so the
            // wizard cannot be built without a valid language setting.
            BRATEZA.CResourceManger.LanguageSupport((BRATEZA.Languages)System.Enum.Parse(typeof(BRATEZA.Languages), sLang));
            m_oResourceManger = BRATEZA.CResourceManger.GetInstance();

            string fileDownloadPath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\" + "fdownload.png";
            // Image.FromFile throws if the file is missing or is not a valid image, and that
            // aborts construction of the wizard.
            pbFileDownload.Image = System.Drawing.Image.FromFile(fileDownloadPath);

            fileDownloadPath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\" + "FW.bmp";
            pbleft.Image = System.Drawing.Image.FromFile(fileDownloadPath);

            m_bConfirmedExit = false;
            m_bReqAuthLoaded = false;

            m_bIsModuleUpdate = false;
            #endregion
            // The log handler is created last, so a failure earlier in the constructor is not
            // written through it.
            logInfo = new RPSApplicationLogFileHandler();
            logInfo.WriteLog("FirmwareWizard", "FirmwareWizard", "Firmware upgrade process start");
        }

        #endregion

        #region BackGroundWorkers
        /// <summary>
        /// Runs whether DoWork finished, was cancelled or threw, so Cancel is disabled in all three
        /// cases.
        /// </summary>
        private void m_oWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnCancel.Enabled = false;
        }

        /// <summary>
        /// Raised on the thread that started the worker, which is why download-component controls
        /// can be touched here directly. For example, 42 gives the text "42% Complete" when the
        /// default resource string is used.
        /// </summary>
        private void m_oWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            m_oDownloadComponent.pbProgress.Value = e.ProgressPercentage;
            m_oDownloadComponent.lblPercentage.Text = e.ProgressPercentage.ToString() + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_38", "% Complete");
            // Uses the default text: with m_iPktNum 3 and m_iNumOfPkts 10 the label reads "Sending
            // Item 3 of 10".
            if (m_iCurrStage == (int)WIZARD_STAGE.SEND_FIRMWARE)
            {
                string sMsg = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_01", "Sending Item %CURRENT% of %TOTAL%");
                sMsg = sMsg.Replace("%CURRENT%", m_iPktNum.ToString());
                sMsg = sMsg.Replace("%TOTAL%", m_iNumOfPkts.ToString());
                m_oDownloadComponent.lblItemNum.Text = sMsg;
            }
        }

        /// <summary>
        /// Simulates progress over about ten seconds: 100 passes of 100 ms report 0 through 99, and
        /// a final report gives 100. ReportProgress throws unless the worker's
        /// WorkerReportsProgress is true.
        /// </summary>
        private void m_oWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 100; i++)
            {
                System.Threading.Thread.Sleep(100);
                m_oWorker.ReportProgress(i);

                // Checked only after each sleep and report, so a cancel request takes effect
                // within roughly 100 ms. Setting e.Cancel marks the result as cancelled, and
                // reporting 0 resets the bar.
                if (m_oWorker.CancellationPending)
                {
                    e.Cancel = true;
                    m_oWorker.ReportProgress(0);
                    return;
                }
            }

            m_oWorker.ReportProgress(100);
        }

        #endregion

        #region WizardButtonHanders


        /// <summary>
        /// Logs the cancel before closing, so the entry is written even when closing is later
        /// stopped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            logInfo.WriteLog("FirmwareWizard", "btnCancel_Click", "Cancelled the firmware upgrade operation");
            Close();
        }

        /// <summary>
        /// Raises the form first so the dialog is not hidden behind other windows. Every variant
        /// defaults to No (Button2), so pressing Enter keeps the wizard open.
        /// </summary>
        private void ConfirmThread()
        {
            this.BringToFront();
            DialogResult dialog;
            // The extra disconnect note appears only for Mode2 sends, and only at SEND_FIRMWARE,
            // stage 4, RETRY_MODULE_UPDATE or DISCONNECT_FOR_MODULE_UPDATE, or at one of the five
            // check stages while m_iCheckCnt is 2.
            if (m_bUseMode2FirmwareSend)
            {
                if (m_iCurrStage == (int)WIZARD_STAGE.SEND_FIRMWARE || m_iCurrStage == 4 || m_iCurrStage == (int)WIZARD_STAGE.RETRY_MODULE_UPDATE || m_iCurrStage == (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE ||
                            (m_iCurrStage == (int)WIZARD_STAGE.CHECK_AREA_STATUS && m_iCheckCnt == 2) ||
                            (m_iCurrStage == (int)WIZARD_STAGE.GET_AREA_STATUS && m_iCheckCnt == 2) ||
                            (m_iCurrStage == (int)WIZARD_STAGE.FIRMWARE_FILES_SELECTION && m_iCheckCnt == 2) ||
                            (m_iCurrStage == (int)WIZARD_STAGE.MODULE_CONFIGURED_CHECK && m_iCheckCnt == 2) ||
                            (m_iCurrStage == (int)WIZARD_STAGE.DISREGARD_CONFIGURED_CHECK && m_iCheckCnt == 2))
                {
                    dialog = MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_03", "Are you sure you want to quit the wizard?") + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_88", "Note: RPS will automatically disconnect from the Panel"),
                    m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    dialog = MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_03", "Are you sure you want to quit the wizard?"),
                    m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                }
            }
            else
            {
                dialog = MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_03", "Are you sure you want to quit the wizard?"),
                m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            }

            // Only Yes sets m_bConfirmedExit; any other result takes the else branch.
            if (dialog == DialogResult.Yes)
            {
                m_bConfirmedExit = true;
                try
                {
                    // Releases a thread blocked waiting for a panel response, so it can see the
                    // exit instead of waiting for its timeout. Any exception from Set is ignored
                    // so the workers are still stopped below.
                    resetEventReceive.Set();
                }
                catch
                {
                }
                CloseMode2BackgroundWorkers();
            }
            else
            {
                // Cleared explicitly, so a previous Yes cannot carry over into a later prompt.
                m_bConfirmedExit = false;
            }
        }
        #endregion
    }
}
