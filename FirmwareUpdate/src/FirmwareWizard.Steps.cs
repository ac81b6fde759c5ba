/*
 * Runs the individual steps of a firmware update wizard: it checks panel status, picks and filters
 * the firmware files, shows the wizard's screens and sends the payload. Most panel requests follow
 * one pattern. A numeric code goes into m_iAwaitingNotification to mark which request is
 * outstanding, the matching m_oCommUtil call is made, and the Next and Cancel buttons are disabled
 * while the wizard waits. ScanFiles starts the flow. It maps the panel type to a firmware group,
 * loads or version-filters that group's files into m_oDTFirmwareTable, creates the
 * BackgroundWorker that SendPayload reports progress through, and then asks for panel status. Each
 * screen is shown by swapping a single control into pnlContent. DisplayError is the common failure
 * exit: for some Mode 2 stages it also tears down the connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using BRATEZA;
using BRATEZA.DataBaseManager;
using BRATEZA.GlobalSettings;
using BRATEZA.BRATEZAControls;
using FirmwareManagerTypeLib;
using RPSApplicationLogManager;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;

namespace FirmwareUpdate
{
    public partial class FirmwareWizard : System.Windows.Forms.Form, FirmwareManagerTypeLib.FirmwareManagerTypeLib.IFirmwareUpdate
    {
        #region " Process Handlers "
        /// <summary>
        /// Validate that the panel has synced their cached checksums to prepare for the next steps (make sure the panel and RPS are on the same level).
        /// </summary>
        private void checkPanelSync()
        {
            // Code 2 marks the panel sync check as the outstanding request, and it is set before
            // the call that issues it.
            m_iAwaitingNotification = 2;
            m_oCommUtil.checkPanelSync();

            // Both buttons stay disabled after this method returns, because nothing here
            // re-enables them.
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
        }
        /// <summary>
        /// This method sets the Panel to receive the Module Firmware update.
        /// </summary>
        private async Task checkModuleConfigured(System.Collections.ArrayList aDetails)
        {
            // Code 7 is the same wait code that CheckModuleConfigured sets before its payload
            // send.
            m_iAwaitingNotification = 7;
            // DoEvents processes pending UI messages so the form repaints before the one-second
            // Sleep blocks the UI thread.
            Application.DoEvents();
            Thread.Sleep(1000);

            // Only when Mode 2 sending and the additional-module flag are both set does this await
            // the Mode 2 check. In every other case aDetails goes to
            // m_oCommUtil.IsModuleConfigured.
            if (m_bUseMode2FirmwareSend)
            {
                if (bMode2AdditionalModuleFWUpdate)
                {
                    try
                    {
                        // The buttons are disabled before the await, so the user cannot move on or
                        // cancel while the Mode 2 check is running.
                        btnNext.Enabled = false;
                        btnCancel.Enabled = false;
                         await Mode2CheckModuleModuleConfigured(aDetails);
                    }
                    catch (Exception ex)
                    {
                         // On failure the error is logged, and oNetworkMode2 is closed and
                         // disposed before the exception is rethrown to the caller. That object
                         // cannot be reused after this point.
                         logInfo.WriteExceptionLog(ex, "FirmwareWizard", "Mode2CheckModuleModuleConfigured");
                        oNetworkMode2.Close();
                        oNetworkMode2.Dispose();
                        throw ex;
                    }
                }
                else
                {
                    // In the two comm-utility branches the buttons are disabled after the request
                    // is issued, not before it.
                    m_oCommUtil.IsModuleConfigured(aDetails);
                    btnNext.Enabled = false;
                    btnCancel.Enabled = false;
                }
            }
            else
            {
                m_oCommUtil.IsModuleConfigured(aDetails);
                btnNext.Enabled = false;
                btnCancel.Enabled = false;
            }
        }
        /// <summary>
        /// This method sets the Panel to start the Module Firmware update.
        /// </summary>
        private void ApplyModuleFirmware()
        {
            // This uses the same repaint-then-wait pair as the other steps, but sets no wait code
            // before asking the panel to apply the module firmware.
            Application.DoEvents();
            Thread.Sleep(1000);
            m_oCommUtil.ApplyModuleFirmware();
        }
        /// <summary>
        /// This method will load the processor control into the panel.
        /// </summary>
        private void SetProcessorControl() 
        {
            // The processor control is created on first use and the same instance is reused on
            // every later call.
            if (m_oProcessorComponent == null)
            {
                m_oProcessorComponent = new Processor();
            }

            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            // Controls.Clear detaches the previous screen without disposing it, so cached controls
            // such as this one can be added again later.
            this.pnlContent.Controls.Clear();
            this.pnlContent.Controls.Add(m_oProcessorComponent);
            m_oProcessorComponent.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// This method will load the message board control into the panel
        /// </summary>
        private void SetMsgBoardControl() 
        {
            // This is the same lazy create-once pattern as SetProcessorControl, applied to the
            // message board control.
            if (m_oMsgBoardComponent == null) 
            {
                m_oMsgBoardComponent = new MsgBoard();
            }

            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Controls.Clear();
            this.pnlContent.Controls.Add(m_oMsgBoardComponent);
            m_oMsgBoardComponent.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// This method will load the AutoConnect command into the panel
        /// </summary>
        private void SetAutoReconnectControl() 
        {           
            // This is the same lazy create-once pattern, applied to the automatic reconnect
            // control.
            if (m_oAutoMaticReconnectComponent == null)
            {
                m_oAutoMaticReconnectComponent = new AutomaticReconnect();
            }

            // Unlike the other Set*Control methods, this one also moves the wizard to the
            // AUTO_RECONNECT_REQUIRED_SELECTION stage.
            m_iCurrStage = (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED_SELECTION;
            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Controls.Clear();
            this.pnlContent.Controls.Add(m_oAutoMaticReconnectComponent);

            //If the panel doesn't support autolink firmware, we're going to uncheck the box and disable it.
            if (CFirmwareUpdate.IsAutoConnectSupported) 
            {
                // With auto connect supported the box starts checked. During an automatic account
                // upgrade it is locked in that checked state; otherwise the user may clear it.
                m_oAutoMaticReconnectComponent.cbAcknowledge.Checked = true;

                //disable autolink in the account upgrade
                if (m_bAutoAccountUpgrade)
                {
                    m_oAutoMaticReconnectComponent.cbAcknowledge.Enabled = false;
                }                
                else
                {
                    m_oAutoMaticReconnectComponent.cbAcknowledge.Enabled = true;
                }
            }
            else 
            {
                // Without support the box is forced unchecked and disabled, so auto reconnect
                // cannot be chosen.
                m_oAutoMaticReconnectComponent.cbAcknowledge.Checked = false;
                m_oAutoMaticReconnectComponent.cbAcknowledge.Enabled = false;
            }
            m_oAutoMaticReconnectComponent.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// This method scans the firmware library for all firmware files stored in it.
        /// </summary>
        private bool ScanFiles() 
        {
            // The processor screen is shown with Next disabled and Cancel focused while the
            // library is scanned. DoEvents lets the status text paint before the panel queries
            // below run.
            SetProcessorControl();            
            btnNext.Enabled = false;
            btnCancel.Focus();
            m_oProcessorComponent.pbwait.Visible = true;
            m_oProcessorComponent.lblStatusMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_13", "Scanning firmware library");
            Application.DoEvents();
            // The panel type reported by the comm utility is converted to an integer and looked up
            // in the chain below to choose the firmware group. For example, type 73 gives group 19
            // and type 80 gives group 31. A type not listed leaves m_iSelGroupId at whatever value
            // it already held.
            m_iPanelType = Convert.ToInt32(m_oCommUtil.getPanelType());
            if (m_iPanelType == 69 || m_iPanelType == 70 || m_iPanelType == 71)
            {
                m_iSelGroupId = 23;
            }
            else if (m_iPanelType == 72 || m_iPanelType == 73)
            {
                m_iSelGroupId = 19;
            }
            else if (m_iPanelType == 74 || m_iPanelType == 75)
            {
                m_iSelGroupId = 21;
            }
            else if (m_iPanelType == 76)
            {
                m_iSelGroupId = 24;
            }
            else if (m_iPanelType == 77 || m_iPanelType == 78)
            {
                m_iSelGroupId = 26;
            }
            else if (m_iPanelType == 79 || m_iPanelType == 80 || m_iPanelType == 81)
            {
                m_iSelGroupId = 31;
            }
            else if (m_iPanelType == 82)
            {
                m_iSelGroupId = 33;
            }
            else if (m_iPanelType == 83)
            {
                // Type 83 takes its group from an enumeration value instead of a literal number.
                m_iSelGroupId = (int)ENUM_PANEL_GROUP_PROPERTIES.AVAILABLE_SDI2_MODULES;
            }
           

            // The Version constructor throws if the panel revision string is not in a valid
            // version format. That would end ScanFiles before any table is loaded.
            m_vPanelFirmwareRevision = new Version(m_oCommUtil.getPanelRevision());

            // Group 19 panels on revision 2.0 with a build below 140 are given group 23's files
            // instead. For example, 2.0.139 loads group 23, while 2.0.140 falls through to the
            // final branch and loads group 19.
            if (m_iSelGroupId == 19 && m_vPanelFirmwareRevision.Major == 2 && m_vPanelFirmwareRevision.Minor == 0 && m_vPanelFirmwareRevision.Build < 140)
            {
                m_oDTFirmwareTable = (System.Data.DataTable)(CDatabaseManager.GetInstance()).GetDataTable(TableType.FIRMWAREFILETABLE, ConditionType.BY_PANEL_GROUP_TYPE, 23);
            }
            else if (m_iSelGroupId == 31 && (m_vPanelFirmwareRevision.Major > 3
                                        || (m_vPanelFirmwareRevision.Major == 3 && m_vPanelFirmwareRevision.Minor >= 2)))
            {
                // For groups 31, 33 and 26 on revision 3.2 or later (3.2.x or 4.0 qualify, 3.1
                // does not), the group's rows go into the temporary table first.
                // UpdateTableBasedonFWRversion then copies them into m_oDTFirmwareTable, applying
                // the 3.02.00 minimum to rows whose Description matches the given panel
                // description.
                m_oDTFirmwareTable_Temp = (System.Data.DataTable)(CDatabaseManager.GetInstance()).GetDataTable(TableType.FIRMWAREFILETABLE, ConditionType.BY_PANEL_GROUP_TYPE, m_iSelGroupId);
                string sPanelDescription = "B6512/B5512/B4512/B3512";
                Version BaseVersion3 = new Version("3.02.00");
                UpdateTableBasedonFWRversion(ref m_oDTFirmwareTable_Temp, BaseVersion3, sPanelDescription);
            }
            else if (m_iSelGroupId == 33 && (m_vPanelFirmwareRevision.Major > 3
                                        || (m_vPanelFirmwareRevision.Major == 3 && m_vPanelFirmwareRevision.Minor >= 2)))
            {
                m_oDTFirmwareTable_Temp = (System.Data.DataTable)(CDatabaseManager.GetInstance()).GetDataTable(TableType.FIRMWAREFILETABLE, ConditionType.BY_PANEL_GROUP_TYPE, m_iSelGroupId);
                string sPanelDescription = "B6512/B5512/B4512/B3512";
                Version BaseVersion2 = new Version("3.02.00");
                UpdateTableBasedonFWRversion(ref m_oDTFirmwareTable_Temp, BaseVersion2, sPanelDescription);
            }
            else if (m_iSelGroupId == 26 && (m_vPanelFirmwareRevision.Major > 3
                      || (m_vPanelFirmwareRevision.Major == 3 && m_vPanelFirmwareRevision.Minor >= 2)))
            {
                
                m_oDTFirmwareTable_Temp = (System.Data.DataTable)(CDatabaseManager.GetInstance()).GetDataTable(TableType.FIRMWAREFILETABLE, ConditionType.BY_PANEL_GROUP_TYPE, m_iSelGroupId);
                string sPanelDescription = "B9512G/B8512G";
                Version BaseVersion = new Version("3.02.00");
                UpdateTableBasedonFWRversion(ref m_oDTFirmwareTable_Temp, BaseVersion, sPanelDescription);
               
            }
            
            else
            {

                // In every other case the selected group's files are loaded straight into
                // m_oDTFirmwareTable with no version filtering.
                m_oDTFirmwareTable = (System.Data.DataTable)(CDatabaseManager.GetInstance()).GetDataTable(TableType.FIRMWAREFILETABLE, ConditionType.BY_PANEL_GROUP_TYPE, m_iSelGroupId);
            }

            // An empty table is logged and reported through DisplayError, which switches the
            // wizard to its error screen. No worker is created and no status request is sent in
            // this case.
            if (m_oDTFirmwareTable.Rows.Count <= 0)
            {
                logInfo.WriteLog("FirmwareWizard", "ScanFiles", "No firmware files were found in the database repository. Please import a firmware from" + Environment.NewLine + "System>Config>Firmware Files before trying this wizard.");
                DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_14", "No firmware files were found in the database repository. Please import a firmware from") + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_44", "System>Config>Firmware Files before trying this wizard."));
            }
            else
            {
                System.Threading.Thread.Sleep(1000);
                //Starts the async process for firmware update
                m_oWorker = new System.ComponentModel.BackgroundWorker();
                // A new BackgroundWorker is wired to the three handlers on each successful scan.
                // Progress reporting must be enabled here because SendPayload and
                // CheckModuleConfigured call ReportProgress on it.
                m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorker_DoWork);
                m_oWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorker_ProgressChanged);
                m_oWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorker_RunWorkerCompleted);
                m_oWorker.WorkerReportsProgress = true;
                m_oWorker.WorkerSupportsCancellation = true;
                logInfo.WriteLog("FirmwareWizard", "ScanFiles", "CheckPanelStatus stage");
                // The wizard enters the area status check stage with m_iCheckCnt at 1.
                // DisplayError gives this stage its Mode 2 teardown only when the count is 2.
                m_iCurrStage = (int)WIZARD_STAGE.CHECK_AREA_STATUS;
                m_iCheckCnt = 1;
                RequestPanelStatus();
            }

            // Both paths return true, so callers cannot use the result to detect an empty library.
            return true;
        }


        /// <summary>
        /// Builds m_oDTFirmwareTable from m_oDTFirmwareTable_Temp, which is also what every caller
        /// here passes as Temp. Rows whose Description equals sPanelDescription or the fixed
        /// three-model string are kept only if their Version is at least Baseversion; all other
        /// rows are kept. With base 3.02.00, a matching row at 3.01.00 is dropped and one at
        /// 3.02.00 is kept. A two-part value such as "3.2" has an undefined build, so it compares
        /// below 3.2.0 and is dropped.
        /// </summary>
        public void UpdateTableBasedonFWRversion(ref DataTable Temp, Version Baseversion, string sPanelDescription)
        {
            try
            {
                // Clone copies the column schema but none of the rows, so ImportRow has matching
                // columns to fill.
                m_oDTFirmwareTable = m_oDTFirmwareTable_Temp.Clone();
                Version fwVersion;
                foreach (DataRow row in m_oDTFirmwareTable_Temp.Rows)   // taking a copy of the table
                {
                    // An empty or malformed Version value throws here, which sends control to the
                    // catch block.
                    fwVersion = new Version(row["Version"].ToString());
                    if (row["Description"].ToString() == sPanelDescription || row["Description"].ToString() == "B5512/B4512/B3512")
                    {
                        if (fwVersion >= Baseversion)
                            m_oDTFirmwareTable.ImportRow(row);
                    }
                    else
                    {
                        m_oDTFirmwareTable.ImportRow(row);
                    }
                }
            }
            catch
            {
                // On any failure the result is replaced by a full copy of Temp, with schema and
                // all rows. Rows imported before the error are discarded and no version filtering
                // applies.
                m_oDTFirmwareTable = Temp.Copy();
            }
        }



        /// <summary>
        /// This method passes the selected payload to the communication component
        /// </summary>
        /// <returns>True is sent, otherwise false</returns>
        private bool SendPayload() 
        {
            try
            { 
                // Code 3 marks the payload send as outstanding. m_obPayload is passed by reference
                // starting at m_iImageOffset, and progress 50 is reported on the worker. ScanFiles
                // must have created m_oWorker first, or ReportProgress has no worker to call.
                m_iAwaitingNotification = 3;
                m_oCommUtil.sendPayload(m_iImageOffset, ref m_obPayload);
                m_oWorker.ReportProgress(50);
                return true;
            }
            catch (Exception) 
            {
                // The exception is rethrown unchanged, so the method either returns true or
                // throws; it never returns false.
                throw;            
            }
            finally
            {
                // A full garbage collection is forced after every send attempt, whether it
                // succeeded or failed.
                System.GC.Collect();
            } 
        }
        /// <summary>
        /// This method passes the selected payload to the communication component
        /// </summary>
        /// <returns>True is sent, otherwise false</returns>
        private bool CheckModuleConfigured()
        {
            try
            {
                // This repeats SendPayload's send, but marks it with wait code 7, shared with
                // checkModuleConfigured, and reports progress 0 instead of 50.
                m_iAwaitingNotification = 7;
                m_oCommUtil.sendPayload(m_iImageOffset, ref m_obPayload);
                m_oWorker.ReportProgress(0);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // As in SendPayload, a garbage collection runs after every attempt.
                System.GC.Collect();
            }
        }
        /// <summary>
        /// This method retrieves the panels static area armed status.
        /// </summary>
        private void RequestAreaStatus() 
        {
            try 
            {
                // Failures anywhere in this step are logged and shown through DisplayError instead
                // of propagating. That also covers the screen setup before the request is sent.
                SetProcessorControl();
                btnNext.Enabled = false;
                m_oProcessorComponent.lblStatusMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_15", "Checking Area Status");
                Application.DoEvents();
                Thread.Sleep(1000);

                // Code 1 marks the area status request as outstanding. It is set only after the
                // one-second pause, immediately before the request.
                m_iAwaitingNotification = 1;
                m_oCommUtil.getAreaStatus();
                btnCancel.Focus();
            } 
            catch (Exception e) 
            {
                logInfo.WriteExceptionLog(e, "FirmwareWizard", "RequestAreaStatus");
                DisplayError("", e.Message);
            }
        }
        /// <summary>
        /// This method retrieves the Panels AC and Battery status.
        /// </summary>
        private void RequestPanelStatus() 
        {
            try 
            {
                // Like RequestAreaStatus, this catches and displays its own errors. ScanFiles
                // calls it as the last step of a successful scan.
                SetProcessorControl();
                btnNext.Enabled = false;
                m_oProcessorComponent.lblStatusMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_16", "Checking AC and battery status");
                Application.DoEvents();
                Thread.Sleep(1000);

                // Code 0 marks the AC and battery status request as outstanding.
                m_iAwaitingNotification = 0;
                m_oCommUtil.getPanelStatus();
            } 
            catch (Exception e) 
            {
                logInfo.WriteExceptionLog(e, "FirmwareWizard", "RequestPanelStatus");
                DisplayError("", e.Message);
            }
        }
        /// <summary>
        /// This method shows the available firmware to the user to let them select which they want to apply.
        /// </summary>
        private void ShowSelectionBox() 
        {
            // A new FileSelectionBox is built on every call, unlike the cached processor and
            // message board controls. The order below matters. The table must exist before
            // CreateFirmwareTableView adds its columns, and those columns must exist before
            // FillFirmwareData writes rows by column name.
            m_oFileSelectionBoxComponent = new FileSelectionBox();
            pnlContent.Controls.Clear();
            pnlContent.Controls.Add(m_oFileSelectionBoxComponent);
            m_oFileSelectionBoxComponent.Dock = DockStyle.Fill;
            m_oFirmwareDataTable = new System.Data.DataTable("FirmwareTable");
            CreateFirmwareTableView();
            FillFirmwareData();
            // Next becomes available only once the list has been filled.
            btnNext.Enabled = true;
            btnNext.Focus();
        }
        /// <summary>
        /// This method shows a disclaimer to customers
        /// </summary>
        private void ShowDisclaimer() 
        {
            // A fresh disclaimer control is built each time. Next is disabled and relabelled
            // Continue, and nothing in this method re-enables it.
            m_oDisclaimerComponent = new Disclaimer();

            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Controls.Clear();
            this.pnlContent.Controls.Add(m_oDisclaimerComponent);
            m_oDisclaimerComponent.Dock = DockStyle.Fill;
            btnNext.Enabled = false;
            btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_82", "C&ontinue");
        }
        /// <summary>
        /// This method shows a disclaimer to customers for local firmware authorization.
        /// </summary>
        private void RequestOnsiteAuthorization() 
        {
            // The guard flag makes only the first call build this screen. Later calls do nothing
            // while the flag stays true, and nothing here resets it.
            if (!m_bReqAuthLoaded)
            {
                SetMsgBoardControl();
                m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_17", "RPS is waiting for the following conditions at the control panel before the firmware update process can continue:");
                m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_18", "* Local Firmware authorization granted.") + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_19", "Note: Clicking Cancel will cancel the firmware update process.");
                string ResourceFileLocation = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\" + "file_process.gif";
                // Image.FromFile throws if the icon file is missing from the resources folder.
                m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(ResourceFileLocation);
                btnRetest.Visible = false;
                btnNext.Enabled = false;
                btnCancel.Focus();
                Application.DoEvents();

                // The flag is set only after the screen is fully built, so an exception above
                // leaves it false and a later call will try again.
                m_bReqAuthLoaded = true;
            }
        }
        /// <summary>
        /// This method prepares a window to allow the user to exit the wizard manually by 
        /// optionally telling the panel to recommit to the panel.
        /// </summary>
        private void EndCommunicationWithPanel() 
        {
            // This method leads to one of two end screens. One is a plain disconnect notice with
            // only Close; the other offers Reconnect.
            SetMsgBoardControl();
            // Groups 19 and 23 with a GV4 family change show the disconnect notice and return
            // early, with Next hidden. If both flags were set, the upgrade wording would be used
            // because it is checked first.
            if (m_iSelGroupId == 19 || m_iSelGroupId == 23)
            {
                if (m_bGV4V2_Downgrade_GV4 || m_bGV4_Upgrade_GV4V2)
                {
                    m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_53", "Disconnecting from the Panel");
                    if (m_bGV4_Upgrade_GV4V2)
                    {
                        m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_54", "It is recommended that you upgrade the Account to GV4 v2.00 or greater and verify that the control panel firmware has been modified to the desired revision.");
                    }
                    else if (m_bGV4V2_Downgrade_GV4)
                    {
                        m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_55", "It is recommended that you create an account of GV4 v1.00 thru v1.99 and verify that the control panel firmware has been modified to the desired revision.");
                    }
                    string ResourceFileLocation = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\" + "ok.png";
                    m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(ResourceFileLocation);
                    btnRetest.Visible = false;
                    btnNext.Visible = false;
                    btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
                    return;
                }
            }
            // Every other case recommends reconnecting. Next is shown, enabled and relabelled
            // Reconnect, and Cancel becomes Close.
            m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_20", "Reconnect Recommended");
            m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_21", "It is recommended that you reestablish the connection to this control panel and verify that the control panel firmware has been modified to the desired revision.") + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_22", "Note: When RPS is trying to reestablish a connection with the control panel, the control panel may take a few minutes" +
                                                                                                                                                                                                                                                          " to complete the re-boot process before it is able to respond to RPS.");
            string resourceLocation = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\" + "ok.png";
            m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(resourceLocation);
            btnRetest.Visible = false;
            btnNext.Visible = true;
            btnNext.Enabled = true;
            btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_23", "&Reconnect");
            btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
        }
        /// <summary>
        /// This is a method to allow the user the selection of the firmware for the panel
        /// </summary>
        private void CreateFirmwareTableView() 
        {
            // Create a new DataGridTableStyle object.
            System.Windows.Forms.DataGridTableStyle dgTableStyle = new System.Windows.Forms.DataGridTableStyle();
            // The mapping name must match the "FirmwareTable" name given to m_oFirmwareDataTable
            // in ShowSelectionBox, because the grid applies a table style by that name.
            dgTableStyle.MappingName = "FirmwareTable";
            BRATEZADataGridActiveCellColumn GuidTextColumn = new BRATEZADataGridActiveCellColumn();
            GuidTextColumn.HeaderText = m_oResourceManger.GetResourceString("R5M_CONFIG_12_5", "GUID");
            GuidTextColumn.MappingName = "GUID";
            // A width of zero hides the GUID, ModuleID, PanelGroup and TargetType columns. They
            // stay in the style and the data, so each row still carries them.
            GuidTextColumn.Width = 0;
            dgTableStyle.GridColumnStyles.Add(GuidTextColumn);
            BRATEZADataGridActiveCellColumn ModuleIdTextColumn = new BRATEZADataGridActiveCellColumn();
            ModuleIdTextColumn.HeaderText = "ModuleID";
            ModuleIdTextColumn.MappingName = "ModuleID";
            ModuleIdTextColumn.Width = 0;
            dgTableStyle.GridColumnStyles.Add(ModuleIdTextColumn);
            BRATEZADataGridActiveCellColumn PanelGroupTextColumn = new BRATEZADataGridActiveCellColumn();
            PanelGroupTextColumn.HeaderText = m_oResourceManger.GetResourceString("R5M_IMPORTFIRMWARE_22", "Panel Group");
            PanelGroupTextColumn.MappingName = "PanelGroup";
            PanelGroupTextColumn.Width = 0;
            dgTableStyle.GridColumnStyles.Add(PanelGroupTextColumn);
            BRATEZADataGridActiveCellColumn TargetTypeTextColumn = new BRATEZADataGridActiveCellColumn();
            TargetTypeTextColumn.HeaderText = "TargetType";
            TargetTypeTextColumn.MappingName = "TargetType";
            TargetTypeTextColumn.Width = 0;
            dgTableStyle.GridColumnStyles.Add(TargetTypeTextColumn);
            BRATEZADataGridActiveCellColumn FileNameTextColumn = new BRATEZADataGridActiveCellColumn();
            FileNameTextColumn.HeaderText = m_oResourceManger.GetResourceString("R5M_IMPORTFIRMWARE_3", "File Name");
            FileNameTextColumn.MappingName = "FileName";
            FileNameTextColumn.Width = 145;
            dgTableStyle.GridColumnStyles.Add(FileNameTextColumn);
            BRATEZADataGridActiveCellColumn DescriptionTextColumn = new BRATEZADataGridActiveCellColumn();
            DescriptionTextColumn.HeaderText = m_oResourceManger.GetResourceString("R5M_CONFIG_12_10", "Description");
            DescriptionTextColumn.MappingName = "Description";
            DescriptionTextColumn.Width = 120;
            dgTableStyle.GridColumnStyles.Add(DescriptionTextColumn);
            BRATEZADataGridActiveCellColumn VersionTextColumn = new BRATEZADataGridActiveCellColumn();
            VersionTextColumn.HeaderText = m_oResourceManger.GetResourceString("R5M_CONFIG_12_7", "Version");
            VersionTextColumn.MappingName = "Version";
            // Version is the last column added and is given no explicit width here.
            dgTableStyle.GridColumnStyles.Add(VersionTextColumn);
            dgTableStyle.RowHeadersVisible = false;
            dgTableStyle.AllowSorting = false;
            // Assign the table style to the DataGrid.			
            m_oFileSelectionBoxComponent.dgFirmwareFiles.TableStyles.Clear();
            this.m_oFileSelectionBoxComponent.dgFirmwareFiles.TableStyles.Add(dgTableStyle);

            #region " GridTable Code"
            // All seven data columns hold strings. The four hidden columns are read-only, while
            // FileName, Description and Version are writable at the table level.
            DataColumn GUIDColumn = new DataColumn();
            GUIDColumn.DataType = System.Type.GetType("System.String");
            GUIDColumn.ColumnName = "GUID";
            GUIDColumn.AutoIncrement = false;
            GUIDColumn.ReadOnly = true;
            GUIDColumn.Unique = false;
            DataColumn PanelGroupColumn = new DataColumn();
            PanelGroupColumn.DataType = System.Type.GetType("System.String");
            PanelGroupColumn.ColumnName = "PanelGroup";
            PanelGroupColumn.AutoIncrement = false;
            PanelGroupColumn.ReadOnly = true;
            PanelGroupColumn.Unique = false;
            DataColumn TargetTypeColumn = new DataColumn();
            TargetTypeColumn.DataType = System.Type.GetType("System.String");
            TargetTypeColumn.ColumnName = "TargetType";
            TargetTypeColumn.AutoIncrement = false;
            TargetTypeColumn.ReadOnly = true;
            TargetTypeColumn.Unique = false;
            DataColumn ModuleIdColumn = new DataColumn();
            ModuleIdColumn.DataType = System.Type.GetType("System.String");
            ModuleIdColumn.ColumnName = "ModuleID";
            ModuleIdColumn.AutoIncrement = false;
            ModuleIdColumn.ReadOnly = true;
            ModuleIdColumn.Unique = false;
            DataColumn FileNameColumn = new DataColumn();
            FileNameColumn.DataType = System.Type.GetType("System.String");
            FileNameColumn.ColumnName = "FileName";
            FileNameColumn.AutoIncrement = false;
            FileNameColumn.ReadOnly = false;
            FileNameColumn.Unique = false;
            DataColumn DescriptionColumn = new DataColumn();
            DescriptionColumn.DataType = System.Type.GetType("System.String");
            DescriptionColumn.ColumnName = "Description";
            DescriptionColumn.AutoIncrement = false;
            DescriptionColumn.ReadOnly = false;
            DescriptionColumn.Unique = false;
            DataColumn VersionColumn = new DataColumn();
            VersionColumn.DataType = System.Type.GetType("System.String");
            VersionColumn.ColumnName = "Version";
            VersionColumn.AutoIncrement = false;
            VersionColumn.ReadOnly = false;
            VersionColumn.Unique = false;
            // The columns are bound to the style by name, so their order here does not need to
            // match the order of the grid style.
            this.m_oFirmwareDataTable.Columns.Add(GUIDColumn);
            this.m_oFirmwareDataTable.Columns.Add(PanelGroupColumn);
            this.m_oFirmwareDataTable.Columns.Add(TargetTypeColumn);
            this.m_oFirmwareDataTable.Columns.Add(ModuleIdColumn);
            this.m_oFirmwareDataTable.Columns.Add(FileNameColumn);
            this.m_oFirmwareDataTable.Columns.Add(DescriptionColumn);
            this.m_oFirmwareDataTable.Columns.Add(VersionColumn);
            #endregion

            m_oFileSelectionBoxComponent.dgFirmwareFiles.SetLastColumnMaxSize(true);
        }
        /// <summary>
        /// This method fills the Firmware table control with information from the database 
        /// so that the user can select from the proper firmware to apply to the Panel.
        /// </summary>
        private void FillFirmwareData() 
        {
            // Each stored firmware row is copied into the display table. Its GroupId is used to
            // look up the panel group record, which supplies the display name and the firmware
            // type. The GroupId itself also goes into the hidden ModuleID column.
            foreach (DataRow filesRow in this.m_oDTFirmwareTable.Rows)
            {
                System.Data.DataRow newRow = this.m_oFirmwareDataTable.NewRow();
                newRow["GUID"] = filesRow["GUID"];
                newRow["FileName"] = filesRow["FileName"];
                newRow["Version"] = filesRow["Version"];
                newRow["Description"] = filesRow["Description"];
                // This makes one database lookup per firmware row. Display_Name and Firmware_Type
                // are read from the returned record.
                System.Data.DataRow oPanelRow = (System.Data.DataRow)(CDatabaseManager.GetInstance()).GetRecord(DataType.PANEL_GROUP, filesRow["GroupId"]);
                newRow["PanelGroup"] = oPanelRow["Display_Name"];
                newRow["TargetType"] = oPanelRow["Firmware_Type"];
                newRow["ModuleID"] = filesRow["GroupId"];
                // During the additional-module stage only rows whose group firmware type trims to
                // "MOD" are listed. In every other stage all rows are added.
                if (m_iCurrStage == (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES)
                {
                    //Show only module firmware not 
                    if (((string)(oPanelRow["Firmware_Type"])).Trim() == "MOD")
                    {
                        this.m_oFirmwareDataTable.Rows.Add(newRow);
                    }
                }
                else
                {
                    this.m_oFirmwareDataTable.Rows.Add(newRow);
                }
            }
            // The view blocks adding, editing and deleting through the grid. It sorts on the
            // string-typed Version column in descending text order.
            System.Data.DataView dv = new System.Data.DataView(this.m_oFirmwareDataTable);
            dv.AllowNew = false;
            dv.AllowEdit = false;
            dv.AllowDelete = false;
            dv.Sort = "Version DESC";

            // The grid is bound to the view with an empty data member, so it shows the view's rows
            // directly.
            m_oFileSelectionBoxComponent.dgFirmwareFiles.SetDataBinding(dv, "");
            m_oFileSelectionBoxComponent.dgFirmwareFiles.SetLastColumnMaxSize(true);
        }
        /// <summary>
        /// This method summarizes the error message.
        /// </summary>
        /// <param name="sErrNum">Error number for reference</param>
        /// <param name="sMessage">Message to display if one is ready</param>
        private void DisplayError(string sErrNum, string sMessage) 
        {
            try
            {
                // Only in Mode 2 sending, and only for the stages listed below, does the error
                // path also shut down the Mode 2 link and disconnect from the panel. For example,
                // the area status stage with m_iCheckCnt 1, as ScanFiles sets it, skips this, but
                // the same stage with a count of 2 does not.
                if (m_bUseMode2FirmwareSend)
                {
                    if ((m_iCurrStage == (int)WIZARD_STAGE.SEND_FIRMWARE) || (m_iCurrStage == 4) ||
                        ((m_iCurrStage == (int)WIZARD_STAGE.CHECK_AREA_STATUS) && (m_iCheckCnt == 2)) ||
                        ((m_iCurrStage == (int)WIZARD_STAGE.GET_AREA_STATUS) && (m_iCheckCnt == 2)) ||
                        ((m_iCurrStage == (int)WIZARD_STAGE.FIRMWARE_FILES_SELECTION) && (m_iCheckCnt == 2)) ||
                        ((m_iCurrStage == (int)WIZARD_STAGE.MODULE_CONFIGURED_CHECK) && (m_iCheckCnt == 2)) ||
                        ((m_iCurrStage == (int)WIZARD_STAGE.DISREGARD_CONFIGURED_CHECK) && (m_iCheckCnt == 2))||
                        (m_iCurrStage == (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES || m_iCurrStage == (int)WIZARD_STAGE.RETRY_MODULE_UPDATE || m_iCurrStage == (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE))
                    {
                        try
                        {
                            // The Mode 2 work runs on a thread-pool task. With the
                            // additional-module flag set it sends the start command; otherwise it
                            // closes the connection. This try only covers starting the task, so an
                            // exception thrown inside the task does not reach it.
                            if (bMode2AdditionalModuleFWUpdate)
                            {
                                Task.Run(() =>
                                {
                                    SendMode2StartFirmwareUpdateCommand();
                                });
                            }
                            else
                            {
                                Task.Run(() =>
                                {
                                    CloseMode2Connection();
                                });
                            }
                        }
                        catch (Exception exp){}

                        // The disconnect runs right away without waiting for the Mode 2 task. A
                        // note about the automatic disconnect is then added to the message.
                        m_oCommUtil.DisconnectFromPanel();
                        sMessage += Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_88", "Note: RPS will automatically disconnect from the Panel");
                    }
                }
            }
            catch (Exception) 
            {            
            }
           
            // The stage is overwritten with 1000 only after the checks above have read the old
            // stage. The order matters, because those checks depend on the previous value.
            m_iCurrStage = 1000;
            SetMsgBoardControl();
            m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_25", "Could not update firmware");
            // sErrNum is joined directly in front of the message with no separator. Every caller
            // in this class passes an empty string for it.
            m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_26", "Details: ") + sErrNum + sMessage;
            string resourceLocation = BRATEZA.GlobalSettings.CGlobalSettings.GetResourcesFolder() + "\\" + "Cancel.png";
            m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(resourceLocation);
            // Close is left as the only usable button, because Next and Retest are hidden.
            btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
            btnCancel.Enabled = true;
            btnCancel.Focus();
            btnNext.Visible = false;
            btnRetest.Visible = false;
        }
        #endregion
    }
}
