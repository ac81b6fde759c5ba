/*
 * Runs the Next button of a firmware update wizard as a stage machine: the value of m_iCurrStage
 * picks one branch per click, and most branches end by storing the stage that the next click
 * should handle. A typical panel update goes from the power check, to the file scan, to file
 * selection (with version and compatibility checks and optional warnings), to the send stage. The
 * send stage chooses a transport, decrypts the stored firmware record, cuts the image out of it
 * and sends it in fixed-size packets. Module updates take a side path through the configuration
 * check, onsite authorisation and ApplyModuleFirmware. Shared fields such as m_bIsModuleUpdate,
 * m_bUseMode2FirmwareSend, m_sSelGUID and the packet counters carry state between clicks and into
 * the send routines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using BRATEZA.DataBaseManager;
using FirmwareManagerTypeLib;
using System.Text.RegularExpressions;
using BRATEZA.DataStorage;
using BRATEZA.Encryption;
using Microsoft.Win32;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;

namespace FirmwareUpdate
{
    public partial class FirmwareWizard : System.Windows.Forms.Form, FirmwareManagerTypeLib.FirmwareManagerTypeLib.IFirmwareUpdate
    {
        /// <summary>
        /// Handles every click of Next; it is async void, so awaited calls run on the UI thread and
        /// the handler returns to the message loop at each await. A stage that is not listed in the
        /// switch does nothing. Most branches catch their own exceptions, log them and show them
        /// through DisplayError, and leave m_iCurrStage unchanged so the user can click again.
        /// </summary>
        private async void btnNext_Click(object sender, System.EventArgs e)
        {
            // m_iCurrStage is compared against the WIZARD_STAGE values cast to int, so every stage
            // assignment below must use the same cast for the next click to land in the intended
            // case.
            switch (m_iCurrStage)
            {
                case (int)WIZARD_STAGE.PC_POWER_STATUS:
                    {
                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "PCPowerStatus stage");
                            // The processor view is shown before the power check, so the user sees
                            // a working screen while PCPowerLineStatus is read.
                            SetProcessorControl();
                            btnNext.Enabled = true;
                            // Only an Offline power line gives the warning. Any other status,
                            // including an unknown one, goes straight on to the file scan.
                            if (PCPowerLineStatus() == System.Windows.Forms.PowerLineStatus.Offline)
                            {
                                SetMsgBoardControl();
                                m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_07", "Warning");
                                m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_04", "The PC is not running on AC power") + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_10", "Click on 'Next' to proceed");
                                string _sImgPath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\info.png";
                                m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(_sImgPath);
                                // The scan is not run here. Moving to SCAN_LIBRARY_SCAN_DATABASE
                                // means the next click, after the user has read the battery
                                // warning, runs ScanFiles through the case below.
                                m_iCurrStage = (int)WIZARD_STAGE.SCAN_LIBRARY_SCAN_DATABASE;
                            }
                            else
                            {
                                // On AC power the warning screen is skipped and the scan runs in
                                // this same click.
                                ScanFiles();
                            }
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- PCPowerStatus");
                            // An empty title is passed, so DisplayError shows only the exception
                            // text.
                            DisplayError("", Ex.Message);
                        }
                        break;
                    }
                // This stage is reached only after the power warning has been shown; it runs the
                // same ScanFiles call that the AC-power path makes directly.
                case (int)WIZARD_STAGE.SCAN_LIBRARY_SCAN_DATABASE:
                    {
                        logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "ScanLibrary/ScanDatabase stage");
                        ScanFiles();
                        break;
                    }
                // This stage handles two cases: a panel-level update, which must wait for the area
                // status, and the group of available modules, where m_iCheckCnt counts which check
                // the user has reached.
                case (int)WIZARD_STAGE.CHECK_AREA_STATUS:
                    {
                        //CheckAreaStatus stage

                        try
                        {
                            btnRetest.Visible = false;
                            // m_iSelGroupId is the selected group in the panel tree; only the
                            // AVAILABLE_SDI2_MODULES group takes the onsite-authorisation and
                            // module path in the else branch.
                            if (m_iSelGroupId != (int)ENUM_PANEL_GROUP_PROPERTIES.AVAILABLE_SDI2_MODULES)
                            {
                                logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "CheckAreaStatus stage");
                                // The stage is advanced before the request is sent, so a status
                                // reply handled elsewhere already finds the wizard in
                                // GET_AREA_STATUS.
                                m_iCurrStage = (int)WIZARD_STAGE.GET_AREA_STATUS;

                                //checking in either module update or panel update 
                                //non mod-2 - just request area idle - continuation of module-UPDATE
                                if (oNetworkMode2 != null && m_bUseMode2FirmwareSend)
                                {
                                    // With a live Mode2 network object and Mode2 sending enabled,
                                    // the request is awaited over that link. The handler then
                                    // reaches the break at the end of this case.
                                    await Mode2RequestAreaStatus();
                                }
                                else
                                {

                                    // The older protocol sends the request and returns at once;
                                    // the answer is expected to come back through the wizard's
                                    // notification handling, not through this method.
                                    RequestAreaStatus();

                                    // This return skips the break, which has the same effect here,
                                    // since nothing else in the handler follows the switch.
                                    return;
                                }
                            }
                            else
                            {
                                btnRetest.Visible = false;
                                // A value of 1 means the onsite authorisation has not yet been
                                // asked for. A value of 2 means it has been handled. Any other
                                // value makes this click do nothing.
                                if (m_iCheckCnt == 1)
                                {
                                    //Ask from Panel Status
                                    m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.ONSITE_REQUESTED;
                                    // m_iAwaitingNotification is set before the request, so the
                                    // reply can be matched to ONSITE_REQUESTED. The grant check is
                                    // called right after the request.
                                    m_oCommUtil.ReqOnsiteAuth();
                                    m_oCommUtil.IsOnsiteAuthGranted();
                                }
                                else if (m_iCheckCnt == 2)
                                {
                                    // For a module update, ApplyModuleFirmware starts the transfer
                                    // from panel to module, and the wizard then waits for
                                    // FIRMWARE_WRITE_UPDATE_COMPLETED.
                                    if (m_bIsModuleUpdate)
                                    {
                                        //Apply Module FirmWare
                                        ApplyModuleFirmware();
                                        // The awaited notification is recorded after
                                        // ApplyModuleFirmware has been called, so the completion
                                        // event is told apart from other notifications.
                                        m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.FIRMWARE_WRITE_UPDATE_COMPLETED;

                                        // A new Download view replaces the panel content. It only
                                        // reports that the transfer is in progress; the item
                                        // counter is hidden because no packet count is known on
                                        // this path.
                                        m_oDownloadComponent = new Download();
                                        m_oDownloadComponent.lblStatus.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_71", "Module firmware update is in progress");
                                        m_oDownloadComponent.tbFileName.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_74", "The panel is now transferring the new firmware to the module(s).");
                                        m_oDownloadComponent.tbFileName.Text += System.Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_75", "The firmware wizard is waiting for the \tcompletion of the process before presenting the results of this operation.");

                                        m_oDownloadComponent.lblItemNum.Visible = false;
                                        pnlContent.BackColor = Color.Transparent;

                                        pnlContent.Controls.Clear();
                                        pnlContent.Controls.Add(m_oDownloadComponent);
                                        m_oDownloadComponent.Dock = System.Windows.Forms.DockStyle.Fill;

                                        // Next stays disabled while the module update runs, so a
                                        // second click cannot start ApplyModuleFirmware again;
                                        // Cancel keeps focus.
                                        btnNext.Enabled = false;
                                        btnCancel.Focus();
                                        return;
                                    }
                                    else if (m_bAutoReconnectRequired)
                                    {
                                        // The wizard closes with AUTO_RECONNECT_REQUIRED as its
                                        // final stage, so whatever reads the stage after closing
                                        // can tell that a reconnect is needed.
                                        m_iCurrStage = (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED;
                                        this.Close();
                                        return;
                                    }
                                    else
                                    {
                                        //Finish the process(no dialog) - rely only on sender
                                        m_iCurrStage = (int)WIZARD_STAGE.FIRMWARE_UPDATE_COMPLETE;
                                        // There is no return here, but execution goes on only to
                                        // the break at the end of this case.
                                        this.Close();
                                    }
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- CheckPanelStatus");
                            DisplayError("", Ex.Message);
                        }

                        break;
                    }
                case (int)WIZARD_STAGE.FIRMWARE_FILES_SELECTION:
                    {
                        //FirmwareFileSelection stage

                        //Retrieve Selected File Name from the DataGrid
                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "FirmwareFileSelection stage");
                            //Retrieve the Selected filename
                            DataRow oDataRow = ((DataRowView)m_oFileSelectionBoxComponent.dgFirmwareFiles.BindingContext[m_oFileSelectionBoxComponent.dgFirmwareFiles.DataSource, m_oFileSelectionBoxComponent.dgFirmwareFiles.DataMember].Current).Row;
                            string sTempVersion = oDataRow["Version"].ToString();
                            // System.Version throws on a malformed or empty version string; the
                            // catch at the end of this case then reports an invalid firmware file.
                            m_vSelFirmwareVersion = new System.Version(sTempVersion);
                            m_sSelGUID = (string)oDataRow["GUID"];
                            // The TargetType column decides the path: PNL is panel firmware and
                            // MOD is module firmware. Any other value matches neither branch, and
                            // the click does nothing.
                            if (((string)oDataRow["TargetType"]).Trim() == "PNL")
                            {
                                //Software File - ver xx.xx.xx
                                m_bIsModuleUpdate = false;

                                // Groups 19 and 23 are the only groups checked for crossing the
                                // m_vGV4_V2 boundary, in either direction.
                                if (m_iSelGroupId == 19 || m_iSelGroupId == 23) // if panel group is GV4 or GV4 v2 (19 or 23 respectively)
                                {
                                    // Selected firmware File: GV4 (< 1.99, panel fw - >= 1.99), downgrade 
                                    if ((m_vSelFirmwareVersion.CompareTo(m_vGV4_V2) < 0) && (m_vPanelFirmwareRevision.CompareTo(m_vGV4_V2) >= 0))
                                    {
                                        // This flag is set when the selected file is below
                                        // m_vGV4_V2 but the panel is at or above it. For example,
                                        // with a boundary of 1.99, selecting 1.98 for a panel on
                                        // 1.99.5 sets it.
                                        m_bGV4V2_Downgrade_GV4 = true;
                                    }

                                    // Selected firmware File: GV4 v2 (>= 1.99, panel fw - < 1.99), upgrade
                                    if ((m_vSelFirmwareVersion.CompareTo(m_vGV4_V2) >= 0) && (m_vPanelFirmwareRevision.CompareTo(m_vGV4_V2) < 0))
                                    {
                                        // This flag is set in the opposite case. For example,
                                        // selecting 1.99.0 for a panel on 1.98 sets it. The
                                        // handler only ever sets these two flags to true; it never
                                        // clears them.
                                        m_bGV4_Upgrade_GV4V2 = true;
                                    }
                                }

                                //If the Firmware Version is >= 3.XX, the panel will convert to v3.XX version
                                System.Version _oPanelFWCheck = new System.Version(sTempVersion);
                                // For the three AMAX3000 panel types, any selected file whose
                                // major version is 3 or higher asks whether to upgrade the account
                                // automatically. No is the default button.
                                if (m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000 || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000_CLOUD ||
                                    m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000_CLOUD_EU)
                                {
                                    if (_oPanelFWCheck.Major >= 3)
                                    {
                                        if (MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_85", "This panel will be converted to a v3.XX panel version. Would you like to proceed and automatically upgrade the panel account while the panel is upgrading its firmware?"), m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            m_bAutoAccountUpgrade = true;
                                        }
                                        else
                                        {
                                            m_bAutoAccountUpgradeCancel = true;
                                            m_bConfirmedExit = true;
                                            this.Close();
                                        }
                                    }
                                }

                                //If panel firmware was <= 3.5.X.X and the new firmware is >= 3.6.X.X (regardless of account type), a warning must appear saying that the panel history log will be cleared with this firmware upgrade.
                                if (m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_GV4_AREA_LIGHTING || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000
                                    || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000_CLOUD || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000_CLOUD_EU
                                    || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX3000_LTE || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX4000_EU_CLOUD || m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_AMAX4000_EU)
                                {
                                    // The history-log warning appears only when the update crosses
                                    // from below 3.6 to 3.6 or higher. For example, a panel on
                                    // 3.5.2 with selected 3.6.0 shows it; 3.6.1 to 3.7.0 does not.
                                    if (m_vPanelFirmwareRevision.Major < 3 || (m_vPanelFirmwareRevision.Major == 3 && m_vPanelFirmwareRevision.Minor < 6))
                                    {
                                        if (_oPanelFWCheck.Major > 3 || (_oPanelFWCheck.Major == 3 && _oPanelFWCheck.Minor >= 6))
                                        {
                                            System.Windows.Forms.MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_87", "Upgrading panel firmware clears the history event log. Perform the Get History function before updating panel firmware."), m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"));
                                        }
                                    }
                                }

                                // This comparison is a strict greater-than, so a selected version
                                // exactly equal to m_vGV4_V2 is not blocked for the
                                // CAXS_PANEL_GV4P9 type.
                                if (m_iPanelType == (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_GV4P9 && m_vSelFirmwareVersion.CompareTo(m_vGV4_V2) > 0)
                                {
                                    logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "The Version 1.99 and above is not supported for 7212GV4 control panels.");
                                    DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_57", "The Version 1.99 and above is not supported for 7212GV4 control panels."));
                                    break;
                                }

                                //If Firmware is already updated, the wizard should not continue
                                if (m_vSelFirmwareVersion.CompareTo(m_vPanelFirmwareRevision) == 0)
                                {
                                    logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "The firmware you have selected is the same as in the control panel.");
                                    DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_06", "The firmware you have selected is the same as in the control panel."));
                                    break;
                                }

                                //Default case: panel firmware - 1 -> firmware selected - 2
                                //GV4 downgrade: panel firmware - 1.99.65535 -> firmware selected - 1.99.65534
                                //GV4 upgrade: panel firmware - 1.99.65534 ->  firmware selected - 1.99.65535
                                if ((m_vSelFirmwareVersion.CompareTo(m_vPanelFirmwareRevision) < 0) && (m_bGV4V2_Downgrade_GV4 == false) && (m_bGV4_Upgrade_GV4V2 == false))
                                {
                                    //The older version of the firmware is selected
                                    SetMsgBoardControl();
                                    // A plain downgrade only shows a warning and moves to
                                    // OLDER_FIRMWARE_VERSION_SELECTED. The next Next click
                                    // confirms it through that case.
                                    m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_07", "Warning");
                                    string _sMsgWarning = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_08", "You have selected an older firmware version %OLDER% to send to the control panel. Control panel is currenly running firmware version %NEWER%");
                                    // The placeholders %OLDER% and %NEWER% in the resource string
                                    // are swapped for the formatted selected and panel versions.
                                    _sMsgWarning = _sMsgWarning.Replace("%OLDER%", this.FormatFirmwareVersion(m_vSelFirmwareVersion.ToString()));
                                    _sMsgWarning = _sMsgWarning.Replace("%NEWER%", this.FormatFirmwareVersion(m_vPanelFirmwareRevision.ToString()));
                                    _sMsgWarning += Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_10", "Click on 'Next' to proceed");
                                    m_oMsgBoardComponent.lblDetails.Text = _sMsgWarning;
                                    string _sImgPath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\info.png";
                                    this.btnCancel.Focus();
                                    m_oMsgBoardComponent.pbresultIcon.Image = System.Drawing.Image.FromFile(_sImgPath);
                                    m_iCurrStage = (int)WIZARD_STAGE.OLDER_FIRMWARE_VERSION_SELECTED;
                                }
                                else if (m_bGV4V2_Downgrade_GV4)
                                {
                                    SetMsgBoardControl();
                                    // A crossing of the boundary is treated like an older
                                    // selection. It is routed to the same confirmation stage, with
                                    // its own message.
                                    m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_07", "Warning");
                                    string _sMsgWarning = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_56", "You have chosen a GV4 ver %OLDER% firmware file. If you continue your GV4 ver %NEWER% panel will be downgraded. Please confirm that this is your true intention.");
                                    _sMsgWarning = _sMsgWarning.Replace("%OLDER%", this.FormatFirmwareVersion(m_vSelFirmwareVersion.ToString()));
                                    _sMsgWarning = _sMsgWarning.Replace("%NEWER%", this.FormatFirmwareVersion(m_vPanelFirmwareRevision.ToString()));
                                    _sMsgWarning += Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_10", "Click on 'Next' to proceed");
                                    m_oMsgBoardComponent.lblDetails.Text = _sMsgWarning;
                                    string _sImgPath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\info.png";
                                    this.btnCancel.Focus();
                                    m_oMsgBoardComponent.pbresultIcon.Image = System.Drawing.Image.FromFile(_sImgPath);
                                    m_iCurrStage = (int)WIZARD_STAGE.OLDER_FIRMWARE_VERSION_SELECTED;
                                }
                                else if (m_bGV4_Upgrade_GV4V2)
                                {
                                    SetMsgBoardControl();
                                    // In this template the placeholders are reversed: %NEWER%
                                    // holds the selected version and %OLDER% holds the panel
                                    // version, because here the file is the newer one.
                                    m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_07", "Warning");
                                    string _sMsgWarning = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_58", "You have chosen a GV4 ver %NEWER% firmware file. If you continue your GV4 ver %OLDER% panel will be upgraded. Please confirm that this is your true intention.");
                                    _sMsgWarning = _sMsgWarning.Replace("%NEWER%", this.FormatFirmwareVersion(m_vSelFirmwareVersion.ToString()));
                                    _sMsgWarning = _sMsgWarning.Replace("%OLDER%", this.FormatFirmwareVersion(m_vPanelFirmwareRevision.ToString()));
                                    _sMsgWarning += Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_10", "Click on 'Next' to proceed");
                                    m_oMsgBoardComponent.lblDetails.Text = _sMsgWarning;
                                    string _sImgPath = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\info.png";
                                    this.btnCancel.Focus();
                                    m_oMsgBoardComponent.pbresultIcon.Image = System.Drawing.Image.FromFile(_sImgPath);
                                    m_iCurrStage = (int)WIZARD_STAGE.OLDER_FIRMWARE_VERSION_SELECTED;
                                }
                                else
                                {
                                    // A newer version with no boundary crossing needs no
                                    // confirmation, so the wizard goes straight to the
                                    // auto-reconnect choice.
                                    SetAutoReconnectControl();
                                    this.btnRetest.Visible = false;
                                    this.btnNext.Visible = true;
                                    btnNext.Enabled = true;
                                }
                            }
                            else if (((string)oDataRow["TargetType"]).Trim() == "MOD")
                            {
                                //Firmware for Module Update

                                m_bIsModuleUpdate = true;

                                // Module FirmWare - ver xx.xx
                                if (m_vPanelFirmwareRevision.Major == 2 && m_vPanelFirmwareRevision.Minor == 0 && m_vPanelFirmwareRevision.Build < 140)
                                {
                                    // Only panel firmware 2.0 with a build below 140 is rejected.
                                    // For example, 2.0.139 is blocked but 2.1.0 and 3.x are not.
                                    logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "This panel does not support SDI2 module update. Panel firmware supporting SDI2 module update is available.");
                                    DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_76", "This panel does not support SDI2 module update. Panel firmware supporting SDI2 module update is available."));
                                    break;
                                }
                                // ModuleID is compared as trimmed text. A file with module ID 40
                                // needs panel firmware 3.15 or higher, so 3.14.x is refused and
                                // 3.15.0 is accepted.
                                if (((string)oDataRow["ModuleID"]).Trim() == "40")
                                {
                                    if ((m_vPanelFirmwareRevision.Major < 3) || ((m_vPanelFirmwareRevision.Major == 3) && (m_vPanelFirmwareRevision.Minor < 15)))
                                    {
                                        logInfo.WriteLog("FirmwareWizard", "btnNext_Click", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_89", "The B532 Firmware requires Panel Firmware v3.15 or greater. Please update the Panel Firmware, then retry."));
                                        System.Windows.Forms.MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_89", "The B532 Firmware requires Panel Firmware v3.15 or greater. Please update the Panel Firmware, then retry."), m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                        break;
                                    }
                                }
                                if (((string)oDataRow["ModuleID"]).Trim() == "41")
                                {
                                    // Module ID 41 needs panel firmware 3.15.100 or higher. For
                                    // example, 3.15.99 is refused and 3.15.100 and 3.16.0 pass.
                                    if ((m_vPanelFirmwareRevision.Major < 3) || ((m_vPanelFirmwareRevision.Major == 3) && (m_vPanelFirmwareRevision.Minor < 15) || ((m_vPanelFirmwareRevision.Major == 3) && (m_vPanelFirmwareRevision.Minor == 15) && (m_vPanelFirmwareRevision.Build < 100))))
                                    {
                                        logInfo.WriteLog("FirmwareWizard", "btnNext_Click", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_95", "The B812 Firmware requires Panel Firmware v3.15.100 or greater. Please update the Panel Firmware, then retry."));
                                        System.Windows.Forms.MessageBox.Show(m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_95", "The B812 Firmware requires Panel Firmware v3.15.100 or greater. Please update the Panel Firmware, then retry."), m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                        break;
                                    }
                                }

                                // The firmware record is loaded again by m_sSelGUID and its data
                                // is decrypted, so the metadata tags can be read from the text.
                                CFirmwareData _oFirmwareData = CFirmwareData.Create();
                                _oFirmwareData = (CFirmwareData)CDatabaseManager.GetInstance().GetRecord(DataType.DATA_FIRMWARE, m_sSelGUID);
                                CCrypt clsCipher = new CCrypt();
                                _oFirmwareData.data = clsCipher.DecryptString(_oFirmwareData.data);
                                string[] oArray;
                                // The decrypted text is split at the ComponentEnd APPL marker. The
                                // metadata tags are read from the part before that marker.
                                oArray = Regex.Split(_oFirmwareData.data, "<ComponentEnd,APPL>");

                                Regex regExp;
                                String sRecMeta = "";
                                String sLine = "";

                                // Because of "e*", this pattern matches "<SubTyp" followed by any
                                // text up to the first ">". Substring(9) then drops "<SubType"
                                // plus one separator character. For example, "<SubType,ABC>" gives
                                // "ABC". A match of 9 characters or fewer throws, which the catch
                                // reports as an invalid file.
                                regExp = new Regex(@"<SubType*(.*?)>");
                                sRecMeta = regExp.Match(oArray[0]).ToString();
                                if (sRecMeta.Length > 9)
                                {
                                    sRecMeta = sRecMeta.Substring(9);
                                    sRecMeta = sRecMeta.Remove(sRecMeta.Length - 1);
                                }
                                else
                                {
                                    throw new Exception();
                                }

                                // Holds the HWVersion of the Module
                                int _iModHWVersionMin = -1;
                                // HWMin is required: a missing tag throws. HWMax is optional:
                                // without it, the value stays -1.
                                int _iModHWVersionMax = -1;
                                // Substring(7) drops "<HWMin" plus one separator. For example,
                                // "<HWMin,2>" gives 2. Text that is not a number makes
                                // Convert.ToInt32 throw.
                                regExp = new Regex(@"<HWMin*(.*?)>");
                                sLine = regExp.Match(oArray[0]).ToString();
                                if (sLine.Length > 7)
                                {
                                    sLine = sLine.Substring(7);
                                    _iModHWVersionMin = System.Convert.ToInt32(sLine.Remove(sLine.Length - 1));
                                }
                                else
                                {
                                    throw new Exception();
                                }
                                regExp = new Regex(@"<HWMax*(.*?)>");
                                sLine = regExp.Match(oArray[0]).ToString();
                                if (sLine.Length > 7)
                                {
                                    sLine = sLine.Substring(7);
                                    _iModHWVersionMax = System.Convert.ToInt32(sLine.Remove(sLine.Length - 1));
                                }
                                // The sub-type text is kept in m_sModuleName for later screens of
                                // the module update.
                                m_sModuleName = sRecMeta.ToString();

                                // The order of this list is what checkModuleConfigured receives:
                                // module name, selected Version object, then the minimum and
                                // maximum hardware versions as strings.
                                ArrayList m_arModuleData = new ArrayList();
                                m_arModuleData.Add(sRecMeta.Trim());
                                m_arModuleData.Add(m_vSelFirmwareVersion);
                                m_arModuleData.Add(_iModHWVersionMin.ToString());
                                m_arModuleData.Add(_iModHWVersionMax.ToString());

                                // checkModuleConfigured is awaited inside the try, so its
                                // exceptions are caught here as an invalid file.
                                await checkModuleConfigured(m_arModuleData);
                            }
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- FirmwareFileSelection");                      
                            // Any failure while reading the selected row or the file is shown as
                            // an invalid firmware file, not as the exception text.
                            DisplayError("", m_oResourceManger.GetResourceString("R5M_IMPORTFIRMWARE_15", "Not a valid Firmware file"));
                        }
                        break;
                    }
                // Reached when the user confirms a downgrade or a boundary-crossing warning with
                // Next.
                case (int)WIZARD_STAGE.OLDER_FIRMWARE_VERSION_SELECTED:
                    {
                        //OlderFirmwareVersionSelected State                        
                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "OlderFirmwareVersionSelected stage");
                            // This is the same setup as the plain-upgrade branch of the selection
                            // stage, so both paths reach the auto-reconnect screen in the same
                            // state.
                            SetAutoReconnectControl();
                            this.btnRetest.Visible = false;
                            this.btnNext.Visible = true;
                            btnNext.Enabled = true;
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- OlderFirmwareVersionSelected");                      
                            DisplayError("", Ex.Message);
                        }
                        break;
                    }

                // These three stages all fall through to the send sequence. A retry also sets
                // bMode2RetryModuleFWUpdate, so the Mode2 connection set-up below is skipped.
                case (int)WIZARD_STAGE.RETRY_MODULE_UPDATE:
                case (int)WIZARD_STAGE.CHECK_PANEL_SYNC:
                case (int)WIZARD_STAGE.MODULE_CONFIGURED_CHECK:
                    {
                        //RetryModuleUpdate/CheckPanelSync stages

                        logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "This stage is either RetryModuleUpdate or CheckPanelSync or ModuleConfiguredCheck");

                        //specific for RetryModuleUpdate
                        if (m_iCurrStage == (int)WIZARD_STAGE.RETRY_MODULE_UPDATE)
                        {
                            // The retry flag is set before the transport check, and the Mode2
                            // set-up block tests it later in this same click.
                            bMode2RetryModuleFWUpdate = true;
                            btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_82", "C&ontinue");
                        }

                        // The stage moves to SEND_FIRMWARE before any sending, so later clicks and
                        // notifications do not start the send again through this case.
                        m_iCurrStage = (int)WIZARD_STAGE.SEND_FIRMWARE;

                        // GetConnectionType fills m_iConnectionType, which the transport checks
                        // below rely on.
                        GetConnectionType();

                        #region Mode2 Update - FirmWare Update for US1/GV4/Amax_New panels using Mode2 Protocol - 1
                        //Mode2 Update - FirmWare Update for US1/GV4/Amax_New panels using Mode2 Protocol - 1
                        if ((m_iPanelType >= (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_GV2 && m_iPanelType <= (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_GV4_AREA_LIGHTING)
                            && (m_iConnectionType != (int)REMOTE_CLOUD.RPS_PSTN) && (m_iConnectionType != (int)REMOTE_CLOUD.RPS_REMOTE_CLOUD_NONE))
                        {
                            // The range check relies on the enum order from CAXS_PANEL_GV2 to
                            // CAXS_PANEL_GV4_AREA_LIGHTING. Even inside it, panel firmware below
                            // 3.9 always uses the older protocol. For example, 3.8.x is forced to
                            // the older protocol and 3.9.0 may use Mode2.
                            if (m_vPanelFirmwareRevision.Major < 3 || (m_vPanelFirmwareRevision.Major == 3 && m_vPanelFirmwareRevision.Minor < 9))
                            {
                                this.m_bUseMode2FirmwareSend = false;
                            }
                            else
                            {
                                try
                                {
                                    // A CDMA_OTA connection always uses Mode2. Other connections
                                    // decide from the registry values.
                                    if (m_iConnectionType == (int)REMOTE_CLOUD.RPS_CDMA_OTA)
                                    {
                                        m_bUseMode2FirmwareSend = true;
                                    }
                                    else
                                    {
                                        // If the Communications key is missing, GetValue on null
                                        // throws, and the catch below falls back to the older
                                        // protocol.
                                        RegistryKey oRegistry = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Communications");
                                        // A NetworkProtocol value of "2" selects Mode2. A value of
                                        // "1" selects Mode2 only when NetworkProtocolAttempted is
                                        // also "1". Any other value selects the older protocol.
                                        if (System.Convert.ToString(oRegistry.GetValue("NetworkProtocol")) == "2")
                                        {
                                            this.m_bUseMode2FirmwareSend = true;
                                        }
                                        else if (System.Convert.ToString(oRegistry.GetValue("NetworkProtocol")) == "1")
                                        {
                                            //IP Connection. But it might be attemptedProtocol
                                            if (System.Convert.ToString(oRegistry.GetValue("NetworkProtocolAttempted")) == "1")
                                            {
                                                // This covers an IP connection whose recorded
                                                // attempt was Mode2, so Mode2 is still used for
                                                // sending.
                                                this.m_bUseMode2FirmwareSend = true;
                                            }
                                            else
                                            {
                                                this.m_bUseMode2FirmwareSend = false;
                                            }
                                        }
                                        else
                                        {
                                            this.m_bUseMode2FirmwareSend = false;
                                        }
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // Any failure while reading the registry is logged and leads
                                    // to the older protocol.
                                    logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click");
                                    //something wrong in registry - try DNA
                                    this.m_bUseMode2FirmwareSend = false;
                                }
                            }
                        }
                        else
                        {
                            //This is for Firmware For US1B ,GV4 OR GV3  or  Earlier US1B  OR GV4 Panels
                            m_bUseMode2FirmwareSend = false;
                        }

                        //start update is here

                        if (this.m_bUseMode2FirmwareSend)
                        {
                            // From here on, m_bUseMode2FirmwareSend decides both the connection
                            // set-up and which send routine is called further down.
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Firmware update will be started using Mode2 protocol");

                            //This is to make sure that the Mode2 protocol firmware update methods will be taking control over this object interface
                            this.m_oCommUtilForMode2ForUS1Panels = (FirmwareManagerTypeLib.FirmwareManagerTypeLib.ICommUtilityForMode2ForUS1Panels)(object)this.m_oCommUtil;

                            // The network object and connection are created only on a first
                            // attempt. Additional-module updates and retries reuse the existing
                            // oNetworkMode2.
                            if (!bMode2AdditionalModuleFWUpdate && !bMode2RetryModuleFWUpdate)
                            {
                                try
                                {
                                    //Firmware update is the first time attempt - next module additional file update/or firmware file update retry  = skip

                                    this.SetProcessorControl();
                                    // Next is disabled before the connection work starts, and
                                    // DoEvents repaints the form, so the status text shows during
                                    // the blocking steps.
                                    btnNext.Enabled = false;
                                    btnCancel.Focus();
                                    m_oProcessorComponent.pbwait.Visible = true;
                                    m_oProcessorComponent.lblStatusMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_91", "Preparing to send firmware");
                                    System.Windows.Forms.Application.DoEvents();

                                    //Create the instance of the network object, once we are sure that the Mode2 communications protocol is ON

                                    this.oNetworkMode2 = new DalleLix.Network();
                                    // The network object defaults to the DNA transport, using the
                                    // panel address and port held on DalleLix.Network.
                                    this.oNetworkMode2.IsMode2Connection = true;
                                    this.oNetworkMode2.Transport = DalleLix.Network.Protocol.DNA;
                                    this.m_sIpAddress = DalleLix.Network.PanelIpAddress;
                                    this.m_sPort = DalleLix.Network.PanelPort;

                                    #region  Mode2 Protocol Connection establishment - Cloud or IP or Local OTA connections
                                    //Mode2 Protocol Connection establishment - Cloud or IP or Local OTA connections

                                    if (m_iConnectionType == (int)REMOTE_CLOUD.RPS_CDMA_OTA)
                                    {
                                        //OTA takes preference over PSTN - it should also internet available to get a connection
                                        this.oNetworkMode2.Transport = DalleLix.Network.Protocol.CDMA_OTA;
                                        // For OTA, the transport is switched and the IP address
                                        // and port are cleared, because the connection goes
                                        // through the cloud route chosen below.
                                        this.m_sIpAddress = "";
                                        this.m_sPort = "";

                                        //get the local registry info and check for the WebConnet intregation is active or not
                                        bool m_vStringCloudCommunicationWay = new RPSOnlineServiceManager.WebConnectServiceHandler().ReadCloudCommunicationWayFromRegistry();

                                        // A registry setting read by the web service handler picks
                                        // between the awaited DoWebConnectCloudMode2Connection and
                                        // the synchronous DoCloudMode2Connection.
                                        if (m_vStringCloudCommunicationWay == true)
                                        {
                                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Connecting with WebConnect_Cloud");
                                            await DoWebConnectCloudMode2Connection();
                                        }
                                        else
                                        {
                                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Connecting with CBS credentials");
                                            this.DoCloudMode2Connection();
                                        }


                                    }
                                    #endregion

                                    // If the preparation reports false, the click ends here. The
                                    // acknowledgement and the download screen below are not shown,
                                    // and the stage stays SEND_FIRMWARE.
                                    if (!await this.PrepareToSendFirmwareUsingMode2())
                                    {
                                        break;
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    //Network closing should happen ONLY when we using mode2 - plus it's a critical firmware update change
                                    //Make sure that network closing is in sync with the aoccunt disconnect

                                    this.oNetworkMode2.Close();
                                    // On any failure during set-up, the Mode2 network object is
                                    // closed and disposed before the error is shown, and the click
                                    // ends without sending.
                                    this.oNetworkMode2.Dispose();

                                    //Network object and connection is closed - so no abnormal findings(packet pending in the network layer which may go to the panel)
                                    this.DisplayError("", Ex.Message);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Firmware update will be started using existing RPS protocol since 'What Are You' command format 5 not supported");
                        }
                        #endregion

                        //ACK for Upgrade
                        m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_ACK");

                        //Show the DOWNLOAD components
                        m_oDownloadComponent = new Download();
                        // The download view is shown before the file is parsed, so a parse error
                        // below is reported while this view is on screen.
                        pnlContent.BackColor = Color.Transparent;
                        pnlContent.Controls.Clear();
                        pnlContent.Controls.Add(m_oDownloadComponent);
                        m_oDownloadComponent.Dock = System.Windows.Forms.DockStyle.Fill;

                        btnNext.Enabled = false;
                        btnCancel.Focus();

                        try
                        {
                            //Valid firmware file details
                            CFirmwareData _oFirmwareData = CFirmwareData.Create();
                            // The firmware record is decrypted again here, because this case can
                            // be reached in a later click without the selection-stage parse.
                            _oFirmwareData = (CFirmwareData)CDatabaseManager.GetInstance().GetRecord(DataType.DATA_FIRMWARE, this.m_sSelGUID);
                            CCrypt clsCipher = new CCrypt();
                            _oFirmwareData.data = clsCipher.DecryptString(_oFirmwareData.data);
                            string[] oArray;


                            // oArray[0] holds the metadata tags and oArray[1] holds the image
                            // text. A file without the marker has no oArray[1], and reading it
                            // throws.
                            oArray = Regex.Split(_oFirmwareData.data, "<ComponentEnd,APPL>");

                            Regex regExp;
                            String sRecMeta = "";
                            String sLine = "";

                            //This is the firmware update
                            if (!m_bIsModuleUpdate)
                            {
                                // Only panel updates check the sub-type and hardware range here;
                                // module files were checked in the selection stage.
                                regExp = new Regex(@"<SubType*(.*?)>");
                                sRecMeta = regExp.Match(oArray[0]).ToString();
                                if (sRecMeta.Length > 9)
                                {
                                    sRecMeta = sRecMeta.Substring(9);
                                    sRecMeta = sRecMeta.Remove(sRecMeta.Length - 1);
                                }
                                else
                                {
                                    throw new Exception();
                                }

                                // Only these four sub-type values are accepted for a panel update.
                                // Any other value stops the click with the unsupported-panel
                                // message.
                                if (sRecMeta != "GV4" && sRecMeta != "US1B" && sRecMeta != "US1A" && sRecMeta != "B465DI")
                                {
                                    logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Firmware update feature is not supported for the selected panel type.");
                                    DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_11", "Firmware update feature is not supported for the selected panel type."));
                                    break;
                                }

                                //**For checking the HW VERSION of the panel
                                //Compare the HWVersion of the panel with Firmware HW version
                                //If not display an error and preven this file to be used
                                int iHWVersionMin;
                                // For panel files, HWMin and HWMax are both required; a missing
                                // tag throws and is reported as an invalid file.
                                int iHWVersionMax;
                                regExp = new Regex(@"<HWMin*(.*?)>");
                                sLine = regExp.Match(oArray[0]).ToString();
                                if (sLine.Length > 7)
                                {
                                    sLine = sLine.Substring(7);
                                    iHWVersionMin = System.Convert.ToInt32(sLine.Remove(sLine.Length - 1));
                                }
                                else
                                {
                                    throw new Exception();
                                }
                                regExp = new Regex(@"<HWMax*(.*?)>");
                                sLine = regExp.Match(oArray[0]).ToString();
                                if (sLine.Length > 7)
                                {
                                    sLine = sLine.Substring(7);
                                    iHWVersionMax = System.Convert.ToInt32(sLine.Remove(sLine.Length - 1));
                                }
                                else
                                {
                                    throw new Exception();
                                }

                                // The panel's hardware revision string is parsed as a Version, and
                                // only its Major part is compared against the file's limits.
                                Version _oPanelHWVersion = new Version(m_oCommUtil.getHardwareRevision());
                                // A limit of 0 or less turns that bound off. For example, with
                                // HWMin 2 and a panel revision of "1.5", the major value 1 is
                                // below 2 and the file is refused.
                                if ((iHWVersionMin > 0) && (_oPanelHWVersion.Major < iHWVersionMin))
                                {
                                    logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Hardware Version of the Firmware is not compatible with that of the control panel.");
                                    DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_12", "Hardware Version of the Firmware is not compatible with that of the control panel."));
                                    break;
                                }
                                else if ((iHWVersionMax > 0) && (_oPanelHWVersion.Major > iHWVersionMax))
                                {
                                    logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "Hardware Version of the Firmware is not compatible with that of the control panel.");
                                    DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_12", "Hardware Version of the Firmware is not compatible with that of the control panel."));
                                    break;
                                }
                            }

                            // Substring(18) drops "<ImageOffsetFirst" (17 characters) plus one
                            // separator. For example, "<ImageOffsetFirst,64>" gives an offset of
                            // 64.
                            regExp = new Regex(@"<ImageOffsetFirst*(.*?)>");
                            int offset = 0;
                            sRecMeta = regExp.Match(oArray[0]).ToString();
                            if (sRecMeta.Length > 18)
                            {
                                sRecMeta = sRecMeta.Substring(18);
                                offset = System.Convert.ToInt32(sRecMeta.Remove(sRecMeta.Length - 1));
                            }
                            else
                            {
                                throw new Exception();
                            }
                            // Substring(13) drops "<ImageLength" (12 characters) plus one
                            // separator, and the number is stored in m_dImageLength for the packet
                            // count.
                            regExp = new Regex(@"<ImageLength*(.*?)>");
                            sRecMeta = regExp.Match(oArray[0]).ToString();
                            if (sRecMeta.Length > 13)
                            {
                                sRecMeta = sRecMeta.Substring(13);
                                m_dImageLength = System.Convert.ToInt32(sRecMeta.Remove(sRecMeta.Length - 1));
                            }
                            else
                            {
                                throw new Exception();
                            }

                            // Everything up to and including the first "*" is dropped. If there is
                            // no "*", IndexOf returns -1, the start becomes 0 and the text is kept
                            // whole.
                            oArray[1] = oArray[1].Substring(oArray[1].IndexOf("*") + 1);                            
                            // The image is taken at the offset from the text after the "*". If the
                            // offset plus the length runs past the end, Substring throws.
                            oArray[1] = (oArray[1]).Substring(offset, m_dImageLength);

                            // Code page 1252 turns each character into one byte, so the payload is
                            // as long as the unpadded image length.
                            m_obPayload = System.Text.Encoding.GetEncoding(1252).GetBytes(oArray[1]);

                            string temp = "0";
                            RegistryKey OpenSubKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup");
                            if (OpenSubKey != null)
                            {
                                temp = (string)OpenSubKey.GetValue("Developer", "0");
                            }
                            if (temp == "FUpdate")
                            {
                                m_obPayload = System.IO.File.ReadAllBytes("C:\\Gv4.kfw");
                            }

                            // The length is rounded up to whole 225-byte packets. For example,
                            // 1000 bytes gives 4 packets with 100 left over, so the length is
                            // padded to 1125 and m_iNumOfPkts becomes 5.
                            m_iNumOfPkts = m_dImageLength / 225;
                            int iTemp = m_dImageLength % 225;
                            if (iTemp > 0)
                            {
                                m_dImageLength += (225 - iTemp);
                                m_iNumOfPkts++;
                            }
                            // The offset and packet counters start at zero here; the send routines
                            // advance them from this point.
                            m_iImageOffset = 0;
                            m_iPktNum = 0;

                            m_oDownloadComponent.lblStatus.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_43", "Sending the firmware");
                            // The status view shows the stored file name and version from the
                            // firmware record.
                            m_oDownloadComponent.tbFileName.Text = m_oResourceManger.GetResourceString("R5M_IMPORTFIRMWARE_3", "FileName") + ": " + _oFirmwareData.FileName + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_CONFIG_12_7", "Version") + ": " + _oFirmwareData.Version;

                            //Code for setting the DownLoad
                            if ((m_iPanelType >= (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_GV2 && m_iPanelType <= (int)CCommUtil.AxsPanelTypes.CAXS_PANEL_GV4_AREA_LIGHTING))
                            {
                                // Inside the panel-type range, the protocol picks the routine.
                                // SendPayload uses the 225-byte count above, and Mode2 recomputes
                                // the count for its own packet size.
                                if (!m_bUseMode2FirmwareSend)
                                { 
                                    SendPayload();
                                }
                                else
                                {
                                    try {
                                        // The packet size is 1350 unless supported_packetsize is
                                        // 512, in which case it is 225. A value of 1460 also gives
                                        // 1350.
                                        int packetsize = 1350;
                                        if (supported_packetsize == 1460)
                                        {
                                            packetsize = 1350;
                                        }
                                        else if (supported_packetsize == 512)
                                        {
                                            packetsize = 225;
                                        }
                                        // This starts from the length already padded to 225. For
                                        // example, 1125 bytes with 1350-byte packets gives 0 full
                                        // packets with 1125 left over, so the length is padded to
                                        // 1350 and m_iNumOfPkts becomes 1.
                                        m_iNumOfPkts = m_dImageLength / packetsize;
                                        iTemp = m_dImageLength % packetsize;
                                        if (iTemp > 0)
                                        {
                                            m_dImageLength += (packetsize - iTemp);
                                            m_iNumOfPkts++;
                                        }

                                        // Mode2FirmwareWrite is called without await; only
                                        // exceptions thrown before it returns are caught by this
                                        // try.
                                        Mode2FirmwareWrite();
                                    }
                                    catch (Exception Ex)
                                    {
                                        logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- During Athens panel firmware upgrade progress");
                                        DisplayError("", m_oResourceManger.GetResourceString("R5M_IMPORTFIRMWARE_15", "Not a valid Firmware file"));
                                    }
                                }
                            }
                            else
                            {
                                SendPayload();
                            }
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- RetryModuleUpdate or CheckPanelSync or ModuleConfiguredCheck");                      
                            // Parse or send failures in this case are shown as an invalid firmware
                            // file, while the stage stays SEND_FIRMWARE.
                            DisplayError("", m_oResourceManger.GetResourceString("R5M_IMPORTFIRMWARE_15", "Not a valid Firmware file"));
                        }
                        break;
                    }
                // The form is hidden first, so the user does not see it while the disconnect runs.
                // The older protocol asks the communication utility to disconnect; Mode2 skips
                // that call and only closes the wizard.
                case (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE:
                    {
                        //DisconnectForModuleUpdate stage                       
                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "DisconnectForModuleUpdate stage");
                            this.Hide();
                            if (!m_bUseMode2FirmwareSend)
                            {
                                m_oCommUtil.DisconnectForModuleUpdate();
                            }
                            // Close ends the wizard; the return skips the break and the rest of
                            // the handler.
                            Close();
                            return;
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- DisconnectForModuleUpdate");
                            DisplayError("", Ex.Message);
                        }

                        // After an error, the handler also returns, with the form hidden but not
                        // closed.
                        return;
                    }
                // Restarts file selection for another module on the same connection: the awaited
                // notification is cleared, the buttons are relabelled and the selection box is
                // shown.
                case (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES:
                    {
                        //UpdateAdditionalModules

                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "UpdateAdditionalModules stage");
                            // The notification is reset, so a late notification from the last
                            // module update is not matched to this new round.
                            m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.NO_NOTIFICATION;
                            btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_82", "C&ontinue");
                            btnCancel.Text = m_oResourceManger.GetResourceString("ENT_6", "&Cancel");
                            ShowSelectionBox();

                            #region Mode2- Update ADDitonal modules : B450DI or OnBoardDI with DNA - End
                            //Mode2- Update ADDitonal modules : B450DI or OnBoardDI with DNA - End
                            this.bMode2AdditionalModuleFWUpdate = false;
                            // Both Mode2 flags are cleared first. The additional-module flag is
                            // then set again when Mode2 is in use, so the next send reuses the
                            // existing connection.
                            bMode2RetryModuleFWUpdate = false;
                            if (m_bUseMode2FirmwareSend)
                            {                               
                                bMode2AdditionalModuleFWUpdate = true;
                            }
                            #endregion

                            // The next Next click returns to file selection with the newly chosen
                            // file.
                            m_iCurrStage = (int)WIZARD_STAGE.FIRMWARE_FILES_SELECTION;
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- UpdateAdditionalModules");                       
                            DisplayError("", Ex.Message);
                        }
                        break;
                    }
                case (int)WIZARD_STAGE.DISREGARD_CONFIGURED_CHECK:
                    {
                        //DisregardConfiguredCheck

                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "DisregardConfiguredCheck stage");
                            // The stage is set to MODULE_CONFIGURED_CHECK, so the Next click after
                            // the disclaimer goes to the send sequence.
                            m_iCurrStage = (int)WIZARD_STAGE.MODULE_CONFIGURED_CHECK;
                            // Cancel is enabled again after the disclaimer is shown, so the user
                            // can still stop before the send.
                            ShowDisclaimer();
                            btnCancel.Enabled = true;
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- DisregardConfiguredCheck");                        
                            DisplayError("", Ex.Message);
                        }
                        break;
                    }
                // The user's auto-reconnect choice has been made on the screen shown earlier; this
                // click goes on to checkPanelSync.
                case (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED_SELECTION:
                    {
                        //AutoReconnectRequiredSelection stage

                        //check the panel sync for the modules
                        try
                        {
                            logInfo.WriteLog("FirmwareWizard", "btnNext_Click", "AutoReconnectRequiredSelection stage");
                            // checkPanelSync runs synchronously, and its exceptions are caught and
                            // shown as the exception message.
                            checkPanelSync();
                        }
                        catch (Exception Ex)
                        {
                            logInfo.WriteExceptionLog(Ex, "FirmwareWizard", "btnNext_Click- AutoReconnectRequiredSelection");                      
                            DisplayError("", Ex.Message);
                        }
                        break;
                    }
            }
        }
    }
}
