/*
 * Handles the status callbacks that the panel communication layer raises during a firmware update,
 * and the cleanup when the wizard window closes. UpdateStatus accepts a callback only when its
 * kind matches the value held in m_iAwaitingNotification. Each request therefore sets that value
 * first and then asks m_oCommUtil for the reply. Accepted replies move m_iCurrStage forward, swap
 * the page shown in pnlContent and set the buttons. m_iCheckCnt tells the first round of panel
 * checks apart from the second round, which runs after the CRC check passes.
 * FirmwareWizard_FormClosing then chooses its teardown, confirmation, reboot or disconnect from
 * m_iCurrStage and from the Mode2 flag.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FirmwareManagerTypeLib.FirmwareManagerTypeLib;
using BRATEZA.ConfigurationSettings;
using BRATEZA.DataStorage;
using BRATEZA.GlobalSettings;
using RPSApplicationLogManager;
using  DalleLix;
using BRATEZA;
using System.Threading.Tasks;
using static BRATEZA.FirmwareUpdate.FirmwareUpdate;
namespace FirmwareUpdate
{
	public partial class FirmwareWizard : Form, IFirmwareUpdate
	{
		/// <summary>
		/// Interprets one callback from the communication layer: NotifyStatus picks the case,
		/// Result holds its boolean flags, ResultValue carries a progress percentage and Message
		/// carries text to substitute. Nothing happens until m_oWorker exists, because several
		/// cases report progress through it. Any exception is logged and shown with DisplayError,
		/// and the method returns true in every path.
		/// </summary>
		public bool UpdateStatus(IFirmwareUpdate.NotifyStatus NotifyStatus, string Message, ref bool[] Result, ref int ResultValue)
		{
			try
			{
				if (m_oWorker != null)
				{
					BringToFront();
					switch (NotifyStatus)
					{
						case IFirmwareUpdate.NotifyStatus.eEventStatus:
						{
							// The panel-status reply is accepted only while the awaited value is
							// 0, which btnRetest_Click sets before calling getPanelStatus. Replies
							// that arrive at other times are dropped.
							if (m_iAwaitingNotification != 0)
							{
								break;
							}
							string Text = "";
							// Result[0], Result[1] and Result[2] are the AC-fail, missing-battery
							// and low-battery flags; each selects the matching warning text.
							if (Result[0])
							{
								Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_27", "* AC Fail has been detected at the control panel.");
							}
							if (Result[1])
							{
								Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_28", "* Control panel is detecting a missing battery.");
							}
							if (Result[2])
							{
								Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_29", "* Control panel is detecting a low battery.");
							}
							// A non-empty Text means a condition was flagged. The user can then
							// Retest, or Next stays enabled so the warning can be overridden.
							if (Text != "")
							{
								SetMsgBoardControl();
								m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_30", "RPS recommends that the following control panel conditions be resolved before proceeding with the Firmware Update.");
								m_oMsgBoardComponent.lblDetails.Text = Text + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_31", "If you choose to proceed and both AC and the battery are missing, the control panel will become inoperable. If the control panel becomes inoperable, you must use a programming key to restore the control panel operation.");
								string Filename = CGlobalSettings.GetResourcesFolder() + "\\info.png";
								m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(Filename);
								btnRetest.Visible = true;
								btnRetest.Enabled = true;
								btnNext.Enabled = true;
								btnRetest.Focus();
							}
							else
							{
								// Groups other than SDI2 modules go on to the area-status check,
								// whose reply arrives as eIsAreaDisarmed. SDI2 module updates skip
								// that check and continue directly below.
								if(m_iSelGroupId != (int)ENUM_PANEL_GROUP_PROPERTIES.AVAILABLE_SDI2_MODULES)
								{
									logInfo.WriteLog("FirmwareWizard", "UpdateStatus", "CheckAreaStatus stage");
									btnRetest.Visible = false;
									m_iCurrStage = (int)WIZARD_STAGE.GET_AREA_STATUS;
									RequestAreaStatus();
									
									break;
								}
									
								btnRetest.Visible = false;
								// m_iCheckCnt is 1 on the first round. On that round the awaited
								// value is set to ONSITE_REQUESTED before the request, so that the
								// eRequestAccess reply passes its gate.
								if (m_iCheckCnt == 1)
								{
									m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.ONSITE_REQUESTED;
									m_oCommUtil.ReqOnsiteAuth();
									m_oCommUtil.IsOnsiteAuthGranted();
								}
								else if (m_iCheckCnt == 2)
								{
									if (m_bIsModuleUpdate)
									{
										// A module update starts the panel-side transfer and then
										// waits for FIRMWARE_WRITE_UPDATE_COMPLETED, which
										// eProgressUpdate and eBTDone both accept. Next is
										// disabled so the wizard cannot move on while it waits.
										ApplyModuleFirmware();
										m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.FIRMWARE_WRITE_UPDATE_COMPLETED;
										m_oDownloadComponent = new Download();
										m_oDownloadComponent.lblStatus.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_71", "Module firmware update is in progress");
										m_oDownloadComponent.tbFileName.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_74", "The panel is now transferring the new firmware to the module(s).");
										m_oDownloadComponent.tbFileName.Text = m_oDownloadComponent.tbFileName.Text + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_75", "The firmware wizard is waiting for the \tcompletion of the process before presenting the results of this operation.");
										m_oDownloadComponent.lblItemNum.Visible = false;
										pnlContent.BackColor = Color.Transparent;
										pnlContent.Controls.Clear();
										pnlContent.Controls.Add(m_oDownloadComponent);
										m_oDownloadComponent.Dock = DockStyle.Fill;
										btnNext.Enabled = false;
										btnCancel.Focus();
									}
									else if (m_bAutoReconnectRequired)
									{
										// Close raises FirmwareWizard_FormClosing, which reboots
										// the panel, logs success and opens the reconnect timer
										// for this stage.
										m_iCurrStage = (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED;
										Close();
									}
									else
									{
										// Close hands off to FirmwareWizard_FormClosing, which
										// reboots or disconnects and logs success for this stage.
										m_iCurrStage = (int)WIZARD_STAGE.FIRMWARE_UPDATE_COMPLETE;
										Close();
									}
								}
							}
							break;
						}
						
						case IFirmwareUpdate.NotifyStatus.eIsAreaDisarmed:
						{
							// The area-status reply is accepted only while the awaited value is 1,
							// which btnRetest_Click sets before calling getAreaStatus.
							if (m_iAwaitingNotification != 1)
							{
								break;
							}

							// Result[0] set means at least one area is armed. Only Retest is
							// offered here, and Next is not re-enabled, so the update cannot
							// continue until the areas are disarmed.
							if (Result[0])
							{
								SetMsgBoardControl();
								m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_32", "RPS cannot update the control panel firmware due to the following control panel condition..");
								m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_33", "* One or more areas are currently armed. All areas must be disarmed for Firmware Update.") + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_34", "Please resolve the identified condition then retry the firmware update process.");
								string filename = CGlobalSettings.GetResourcesFolder() + "\\Cancel.png";
								m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(filename);
								btnRetest.Visible = true;
								btnRetest.Enabled = true;
								btnRetest.Focus();
							}
							else
							{
								// A disarmed panel continues exactly as the eEventStatus success
								// path does, with the m_iCheckCnt round deciding between onsite
								// authorization and finishing.
								btnRetest.Visible = false;
								if (m_iCheckCnt == 1)
								{
									m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.ONSITE_REQUESTED;
									m_oCommUtil.ReqOnsiteAuth();
									m_oCommUtil.IsOnsiteAuthGranted();
								}
								else if (m_iCheckCnt == 2)
								{
									if (m_bIsModuleUpdate)
									{
										ApplyModuleFirmware();
										m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.FIRMWARE_WRITE_UPDATE_COMPLETED;
										m_oDownloadComponent = new Download();
										m_oDownloadComponent.lblStatus.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_71", "Module firmware update is in progress");
										m_oDownloadComponent.tbFileName.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_74", "The panel is now transferring the new firmware to the module(s).");
										m_oDownloadComponent.tbFileName.Text = m_oDownloadComponent.tbFileName.Text + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_75", "The firmware wizard is waiting for the \tcompletion of the process before presenting the results of this operation.");
										m_oDownloadComponent.lblItemNum.Visible = false;
										pnlContent.BackColor = Color.Transparent;
										pnlContent.Controls.Clear();
										pnlContent.Controls.Add(m_oDownloadComponent);
										m_oDownloadComponent.Dock = DockStyle.Fill;
										btnNext.Enabled = false;
										btnCancel.Focus();
									}
									else if (m_bAutoReconnectRequired)
									{
										m_iCurrStage = (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED;
										Close();
									}
									else
									{
										m_iCurrStage = (int)WIZARD_STAGE.FIRMWARE_UPDATE_COMPLETE;
										Close();
									}
								}
							}
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eDisableUserAccess:
						{
							if (m_iAwaitingNotification != 2)
							{
								break;
							}

							// Once user access is disabled, the stage moves to CHECK_PANEL_SYNC
							// and the disclaimer is shown again with Cancel re-enabled.
							m_iCurrStage = (int)WIZARD_STAGE.CHECK_PANEL_SYNC;
							ShowDisclaimer();
							btnCancel.Enabled = true;
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eCompareCRC:
						{
							if (m_iAwaitingNotification != 4)
							{
								break;
							}
							// Only Result[0] and Result[1] both true go on. Every other
							// combination shows the same data-corruption error.
							if (!Result[0])
							{
								logInfo.WriteLog("FirmwareWizard", "UpdateStatus-CompareCRC", "A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually.");
								DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_35", "A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually."));
							}
							else if (Result[1])
							{
								logInfo.WriteLog("FirmwareWizard", "UpdateStatus-CompareCRC", "CheckPanelStatus stage");
								m_iCurrStage = (int)WIZARD_STAGE.CHECK_AREA_STATUS;
								// Setting m_iCheckCnt to 2 before re-checking the panel sends the
								// later status replies into their finishing branches instead of
								// onsite authorization.
								m_iCheckCnt = 2;
								RequestPanelStatus();
							}
							else
							{
								logInfo.WriteLog("FirmwareWizard", "UpdateStatus-CompareCRC", "A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually.");
								DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_35", "A data corruption error was detected during the firmware file transfer to the control panel. To recover from this error please restart the firmware update process manually."));
							}
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eFirmwareUpdate:
						{
							// Packet acknowledgements count only while the awaited value is 3. A
							// reply with Result[0] false is ignored, and no packet counter moves.
							if (m_iAwaitingNotification != 3 || !Result[0])
							{
								break;
							}
							// Result[1] marks the transfer as complete. The awaited value becomes
							// 4 before compareCRC so that the eCompareCRC reply is accepted.
							if (Result[1])
							{
								m_oWorker.ReportProgress(100);
								m_iAwaitingNotification = 4;
								m_oCommUtil.compareCRC(m_dImageLength);
							}
							else
							{
								// Each acknowledged packet advances the counter by one and the
								// image offset by 225. For example, with m_iNumOfPkts 4, the
								// fourth acknowledgement makes m_iPktNum 4 and starts the CRC
								// compare even without the Result[1] flag.
								m_iPktNum++;
								m_iImageOffset += 225;
								if (m_iPktNum >= m_iNumOfPkts)
								{
									m_oWorker.ReportProgress(100);
									m_iAwaitingNotification = 4;
									m_oCommUtil.compareCRC(m_dImageLength);
								}
								else
								{
									// Progress is the offset as a percentage of the image length.
									// For example, an offset of 450 in an image of 1000 gives
									// 0.45, which rounds to 45.
									double num = (double)m_iImageOffset / (double)m_dImageLength;
									m_oWorker.ReportProgress((int)Math.Round(num * 100.0));
								}
							}
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eRequestAccess:
						{
							if (m_iAwaitingNotification != (int)WIZARD_NOTIFICATION.ONSITE_REQUESTED)
							{
								break;
							}

							// While onsite access is not granted, authorization is requested again
							// and polled, so this case repeats until access is granted. Once
							// granted, the firmware file selection page opens.
							if (!Result[0])
							{
								m_iAwaitingNotification = (int)WIZARD_NOTIFICATION.ONSITE_REQUESTED;
								RequestOnsiteAuthorization();
								m_oCommUtil.IsOnsiteAuthGranted();
							}
							else
							{
								ShowSelectionBox();
								m_iCurrStage = (int)WIZARD_STAGE.FIRMWARE_FILES_SELECTION;
							}
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eFirmwareUpdateDone:
						{
							if (m_iAwaitingNotification != 7)
							{
								break;
							}
							// Result[0] true goes to the module-configured check. False shows the
							// possible reasons and records DISREGARD_CONFIGURED_CHECK, so Next is
							// relabelled to continue anyway.
							if (Result[0])
							{
								m_iCurrStage = (int)WIZARD_STAGE.MODULE_CONFIGURED_CHECK;
								ShowDisclaimer();
								btnCancel.Enabled = true;
							}
							else
							{
								SetMsgBoardControl();
								m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_65", "Could not update firmware");
								m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_78", "The module update process cannot complete. Possible reasons include…") + Environment.NewLine + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_79", "* module firmware version already matches") + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_80", "* no module of that type") + Environment.NewLine + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_81", "* module is missing");
								string filename = CGlobalSettings.GetResourcesFolder() + "\\Cancel.png";
								m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(filename);
								btnRetest.Visible = false;
								btnNext.Visible = true;
								btnNext.Enabled = true;
								btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_73", "&Disregard and continue");
								btnNext.Focus();
								btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
								btnCancel.Enabled = true;
								m_iCurrStage = (int)WIZARD_STAGE.DISREGARD_CONFIGURED_CHECK;
							}
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eProgressUpdate:
						{
							// Percentages from the panel reach the progress bar only while a
							// module write is awaited; at any other time they are ignored.
							if (m_iAwaitingNotification == (int)WIZARD_NOTIFICATION.FIRMWARE_WRITE_UPDATE_COMPLETED)
							{
								m_oWorker.ReportProgress(ResultValue);
							}
							break;
						}
						case IFirmwareUpdate.NotifyStatus.eBTDone:
						{
							// Accepted while awaiting value 9 or the module write completion. The
							// bar is forced to 100 first, and then Result[1] (failure) is checked
							// before Result[2] (success) and Result[3] (disconnect needed). When
							// none is set, only the progress changes.
							if (m_iAwaitingNotification != 9 && m_iAwaitingNotification != (int)WIZARD_NOTIFICATION.FIRMWARE_WRITE_UPDATE_COMPLETED)
							{
								break;
							}
							m_oWorker.ReportProgress(100);
							if (Result[1])
							{
								SetMsgBoardControl();
								m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_65", "Could not update firmware");
								m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_66", "One or more of the modules failed the firmware update process. Please select the Retry button to have the panel retry the firmware update on the failed module(s). To review the results of the firmware updated please press the 'View Module Firmware Versions' button.");
								// The failure is written to the activity log, and the stage
								// becomes RETRY_MODULE_UPDATE, with Next relabelled Retry.
								m_oCommUtil.WriteToActivity("MODULE_FIRMWARE_UPDATE_FAILURE");
								string filename = CGlobalSettings.GetResourcesFolder() + "\\Cancel.png";
								m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(filename);
								btnRetest.Visible = false;
								btnNext.Visible = true;
								btnNext.Enabled = true;
								btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_68", "&Retry");
								btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
								btnCancel.Enabled = true;
								m_iCurrStage = (int)WIZARD_STAGE.RETRY_MODULE_UPDATE;
							}
							else if (Result[2])
							{
								SetMsgBoardControl();
								m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_63", "Successful Module Firmware Update");
								m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_64", "The panel has updated all of the modules of this type that were attached to the panel during the Module Firmware Update. If in the future a module with an older firmware version is added to the panel this process will need to be repeated. To review the results of the firmware update please press the 'View Module Firmware Versions' button.");
								string sDetails = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_77", "Module Firmware Update Success: Firmware version of  %MOD% updated to %TOVERSION%");
								sDetails = sDetails.Replace("%MOD%", m_sModuleName);
								sDetails = sDetails.Replace("%TOVERSION%", FormatFirmwareVersion(m_vSelFirmwareVersion.ToString()));
								// The activity entry is the enum name followed directly by the
								// localized details, with %MOD% and %TOVERSION% already replaced.
								m_oCommUtil.WriteToActivity(eActivityTypesID.FIRMWARE_UPDATE_SUCCESS.ToString() + sDetails);
								string filename = CGlobalSettings.GetResourcesFolder() + "\\ok.png";
								m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(filename);
								btnRetest.Visible = false;
								btnNext.Visible = true;
								btnNext.Enabled = true;
								btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_67", "&Update Additional Modules");
								btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_82", "C&ontinue");
								btnCancel.Enabled = true;
								m_iCurrStage = (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES;
							}
							else if (Result[3])
							{
								SetMsgBoardControl();
								m_oMsgBoardComponent.lblMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_60", "Disconnect Required");
								m_oMsgBoardComponent.lblDetails.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_61", "The module that is being used to communicate with RPS will be updated, during this process it may not be possible to communicate with the panel. Click the 'Disconnect' button to have RPS disconnect fromthe panel.");
								m_oMsgBoardComponent.lblDetails.Text += m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_72", " It will be necessary to manually reestablish the RPS connection to the panel in approximately %MINUTES% minutes to verify the module was updated properly.");
								// Message supplies the minutes text that replaces the %MINUTES%
								// placeholder in the appended sentence.
								m_oMsgBoardComponent.lblDetails.Text = m_oMsgBoardComponent.lblDetails.Text.Replace("%MINUTES%", Message);
								string filename = CGlobalSettings.GetResourcesFolder() + "\\info.png";
								m_oMsgBoardComponent.pbresultIcon.Image = Image.FromFile(filename);
								btnRetest.Visible = false;
								btnNext.Visible = true;
								btnNext.Enabled = true;
								btnNext.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_62", "&Disconnect");
								btnCancel.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_24", "&Close");
								btnCancel.Enabled = true;
								m_iCurrStage = (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE;
							}
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				logInfo.WriteExceptionLog(ex, "FirmwareWizard", "UpdateStatus");
				DisplayError("", ex.Message);
			}
			return true;
		}

	
		/// <summary>
		/// Writes a failure activity entry, logs the error and shows it through DisplayError, then
		/// reports true.
		/// </summary>
		public bool abortFirmwareUpdate(int errNo)
		{
			m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_FAILURE");
			logInfo.WriteLog("FirmwareWizard", "abortFirmwareUpdate", "Error occured during the operation. Please retry firmware update.");
			DisplayError("", m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_36", "Error occured during the operation. Please retry firmware update."));
			return true;
		}

		public object init(ICommUtility CommUtilObj)
		{
			return true;
		}

		public bool showWizard()
		{
			return true;
		}

		/// <summary>
		/// Repeats whichever status check failed, going by m_iCurrStage. The Mode2 path is used
		/// only when Mode2 sending is on and the second check round (m_iCheckCnt greater than 1) is
		/// running. Otherwise the request goes through m_oCommUtil.
		/// </summary>
		private async void btnRetest_Click(object sender, EventArgs e)
		{
			if (m_bUseMode2FirmwareSend && m_iCheckCnt > 1)
			{
				// The button is disabled while the Mode2 request is awaited, and this handler does
				// not re-enable it. Exceptions from the awaited call are only logged.
				btnRetest.Enabled = false;
				logInfo.WriteLog("FirmwareWizard", "btnRetest_Click", "Retest button executed in Mode2 Protocol way");

				if (m_iCurrStage == (int)WIZARD_STAGE.CHECK_AREA_STATUS)
				{
					try
					{
						await Mode2RequestPanelStatus();

					}
					catch (Exception ex)
					{
						logInfo.WriteExceptionLog(ex, "FirmwareWizard", "btnRetest_Click");

					}
				}
				else
				{
					if (m_iCurrStage == (int)WIZARD_STAGE.GET_AREA_STATUS)
					{
						try
						{
							await Mode2RequestAreaStatus();
						}
						catch (Exception ex)
						{
							logInfo.WriteExceptionLog(ex, "FirmwareWizard", "btnRetest_Click");
						}
					}
				}

			}
			else
			{
				logInfo.WriteLog("FirmwareWizard", "btnRetest_Click", "Retest button executed in RPS Protocol way");

				if (m_iCurrStage == (int)WIZARD_STAGE.CHECK_AREA_STATUS)
				{
					// The awaited value is set before each request so that the reply passes the
					// matching gate in UpdateStatus: 0 for eEventStatus and 1 for eIsAreaDisarmed.
					m_iAwaitingNotification = 0;
					m_oCommUtil.getPanelStatus();
				}
				else
				{
					if (m_iCurrStage == (int)WIZARD_STAGE.GET_AREA_STATUS)
					{
						m_iAwaitingNotification = 1;
						m_oCommUtil.getAreaStatus();
					}
				}
			}
		}

		/// <summary>
		/// Chooses how to tear down from m_iCurrStage. Stages still in progress ask for
		/// confirmation, and setting e.Cancel keeps the window open when exit is not confirmed.
		/// Finished stages close without asking and then reboot, disconnect or log success.
		/// </summary>
		private void FirmwareWizard_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{

				// Cancelling an automatic account upgrade skips confirmation: the window is
				// hidden, the worker is cancelled and disposed, and the panel operation is
				// cancelled.
				if (m_bAutoAccountUpgradeCancel)
				{
					BringToFront();
					Hide();
					if (m_oWorker != null)
					{
						m_oWorker.CancelAsync();
						m_oWorker.Dispose();
					}
					if (m_oCommUtil != null)
					{
						m_oCommUtil.cancelOperation();
					}
				}
				else
				{
					// With Mode2 on, the disconnect and retry stages get their own exit path. It
					// checks m_bConfirmedExit after ConfirmThread, and when exit is confirmed it
					// sends the start command before disconnecting and releasing the Mode2
					// connection.
					if (m_bUseMode2FirmwareSend && (m_iCurrStage == (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE || m_iCurrStage == (int)WIZARD_STAGE.RETRY_MODULE_UPDATE))
					{
						ConfirmThread();
						BringToFront();
						if (m_bConfirmedExit)
						{
							try
							{
								// The try covers the task, which is waited on before
								// disconnecting.
								System.Threading.Tasks.Task.Run(() =>
								{
									SendMode2StartFirmwareUpdateCommand();


								}).Wait();
							}
							catch (Exception ex)
							{
								logInfo.WriteExceptionLog(ex, "FirmwareWizard", "FirmwareWizard_FormClosing");
							}
							m_oCommUtil.DisconnectFromPanel();
							Hide();
							if (m_oWorker != null)
							{
								m_oWorker.CancelAsync();
								m_oWorker.Dispose();
							}
							if (m_oCommUtil != null)
							{
								m_oCommUtil.cancelOperation();
							}
							if (oNetworkMode2 != null)
							{
								oNetworkMode2.Close();
								oNetworkMode2.Dispose();
							}
						}
						else
						{
							e.Cancel = true;
							return;
						}

					}
					else if (m_iCurrStage != (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED && m_iCurrStage != (int)WIZARD_STAGE.FIRMWARE_UPDATE_COMPLETE && m_iCurrStage != 1000 && m_iCurrStage != (int)WIZARD_STAGE.DISCONNECT_FOR_MODULE_UPDATE)
					{
						ConfirmThread();
						BringToFront();
						if (m_bConfirmedExit)
						{
							if (m_bUseMode2FirmwareSend)
							{
								// These stages cover a transfer in progress or the second check
								// round, when the panel is expected to have the new image. Closing
								// then either sends the Mode2 start command or closes the Mode2
								// connection, and in both cases disconnects.
								if (m_iCurrStage == (int)WIZARD_STAGE.SEND_FIRMWARE || m_iCurrStage == 4 || (m_iCurrStage == (int)WIZARD_STAGE.CHECK_AREA_STATUS && m_iCheckCnt == 2) || (m_iCurrStage == (int)WIZARD_STAGE.GET_AREA_STATUS && m_iCheckCnt == 2) || (m_iCurrStage == (int)WIZARD_STAGE.FIRMWARE_FILES_SELECTION && m_iCheckCnt == 2) || (m_iCurrStage == (int)WIZARD_STAGE.MODULE_CONFIGURED_CHECK && m_iCheckCnt == 2) || (m_iCurrStage == (int)WIZARD_STAGE.DISREGARD_CONFIGURED_CHECK && m_iCheckCnt == 2))
								{
									try
									{
										 if (bMode2AdditionalModuleFWUpdate )
										  {
											 System.Threading.Tasks.Task.Run(() =>
											 {
												 SendMode2StartFirmwareUpdateCommand();


											 }).Wait();
										 }
										 else
										 {
											 System.Threading.Tasks.Task.Run(() =>
											 {
												 CloseMode2Connection();


											 });
										 }
										
									}
									catch (Exception ex)
									{
										logInfo.WriteExceptionLog(ex, "FirmwareWizard", "FirmwareWizard_FormClosing");
									}
                                    m_oCommUtil.DisconnectFromPanel();
                                }
								CloseMode2BackgroundWorkers();
								// The Mode2 connection stays open at UPDATE_ADDITIONAL_MODULES
								// because the block at the end of this method still sends the
								// start command over it and closes it afterwards.
								if (oNetworkMode2 != null && m_iCurrStage != (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES)
								{
									oNetworkMode2.Close();
									oNetworkMode2.Dispose();
                                    
                                }
							}  
							Hide();
							if (m_oWorker != null)
							{
								m_oWorker.CancelAsync();
								m_oWorker.Dispose();
							}
							// The aborted activity is written only for the stages listed in this
							// condition, such as SEND_FIRMWARE or the second check round; closing
							// at any other stage records nothing.
							if (m_iCurrStage == (int)WIZARD_STAGE.SEND_FIRMWARE || m_iCurrStage == 4 || m_iCurrStage == 5 || (m_iCurrStage == (int)WIZARD_STAGE.CHECK_AREA_STATUS && m_iCheckCnt == 2) || (m_iCurrStage == (int)WIZARD_STAGE.GET_AREA_STATUS && m_iCheckCnt == 2))
							{
								m_oCommUtil.WriteToActivity("FIRMWARE_UPDATE_ABORTED");
							}
							if (m_oCommUtil != null)
							{
								m_oCommUtil.cancelOperation();
							}
						}
						else
						{
							e.Cancel = true;
							return;
						}
					}
					else
					{
						// Stages that need no confirmation hide the window at once and then do the
						// stage-specific wrap-up.
						Hide();
						if (m_iCurrStage == 1000)
						{
							// The branch for stage 1000 is logged as AbortError; it cancels the
							// operation and releases the Mode2 connection, and a failure while
							// closing that connection is only logged.
							logInfo.WriteLog("FirmwareWizard", "FirmwareWizard_FormClosing", "Closing the form at the stage of AbortError");
							if (m_oCommUtil != null)
							{
								m_oCommUtil.cancelOperation();
							}

							try
							{
								if (oNetworkMode2 != null && m_bUseMode2FirmwareSend)
								{
									oNetworkMode2.Close();
									oNetworkMode2.Dispose();

								}
							}
							catch (Exception ex)
							{
								logInfo.WriteExceptionLog(ex, "FirmwareWizard", "FirmwareWizard_FormClosing");
							}

						}
						else if (m_iCurrStage == (int)WIZARD_STAGE.AUTO_RECONNECT_REQUIRED)
						{
							logInfo.WriteLog("FirmwareWizard", "FirmwareWizard_FormClosing", "Closing the form at the stage of Reconnect");
							// Pending window messages are pumped so that the hidden window is
							// processed, and the thread then waits one second before sending panel
							// commands.
							Application.DoEvents();
							System.Threading.Thread.Sleep(1000);
							// Panel types outside 77 to 82, or any type when Mode2 is off, are
							// rebooted with Bootup true. For example, type 80 with Mode2 on gets
							// no reboot; its Mode2 connection is closed instead.
							if ((m_iPanelType < 77 || m_iPanelType > 82) )
							{
								m_oCommUtil.rebootPanel(Bootup: true);
							}
							else if (!m_bUseMode2FirmwareSend)
							{
								m_oCommUtil.rebootPanel(Bootup: true);
							}
							else if (oNetworkMode2 != null)
							{
								oNetworkMode2.Close();
								oNetworkMode2.Dispose();
							}
							string sDetails = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_52", "Firmware Update Success: Firmware version updated from %FROMVERSION% to %TOVERSION%");
							sDetails = sDetails.Replace("%FROMVERSION%", FormatFirmwareVersion(m_vPanelFirmwareRevision.ToString()));
							sDetails = sDetails.Replace("%TOVERSION%", FormatFirmwareVersion(m_vSelFirmwareVersion.ToString()));
							m_oCommUtil.WriteToActivity(eActivityTypesID.FIRMWARE_UPDATE_SUCCESS.ToString() + sDetails);
							// The success is logged, and then a separate reconnect timer form is
							// shown without blocking. It receives this form's communication
							// object, the panel type and the upgrade flag.
							frmAutoReconnectTimer frmAutoReconnectTimer = new frmAutoReconnectTimer();
							frmAutoReconnectTimer.AutoPanelUpgrade = m_bAutoAccountUpgrade;
							frmAutoReconnectTimer.PanelType = m_iPanelType;
							frmAutoReconnectTimer.m_objCommUtil = m_oCommUtil;
							frmAutoReconnectTimer.Show();
						}
						else if (m_iCurrStage == (int)WIZARD_STAGE.FIRMWARE_UPDATE_COMPLETE)
						{
							
							logInfo.WriteLog("FirmwareWizard", "FirmwareWizard_FormClosing", "Closing the form at the stage of FinishWizard");
							Application.DoEvents();
							System.Threading.Thread.Sleep(1000);
							// Uses the same panel-type rule as the reconnect case but passes
							// Bootup false. Mode2 panels in the range are disconnected instead,
							// with their connection and background workers closed.
							if (m_iPanelType < 77 || m_iPanelType > 82)
							{
								m_oCommUtil.rebootPanel(Bootup: false);
							}
							else if (!m_bUseMode2FirmwareSend)
							{
								m_oCommUtil.rebootPanel(Bootup: false);
							}
							else
							{
								m_oCommUtil.DisconnectFromPanel();
								if (oNetworkMode2 != null && m_bUseMode2FirmwareSend)
								{
									oNetworkMode2.Close();
									oNetworkMode2.Dispose();
								}
								CloseMode2BackgroundWorkers();
							}
							string sDetails = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_52", "Firmware Update Success: Firmware version updated from %FROMVERSION% to %TOVERSION%");
							sDetails = sDetails.Replace("%FROMVERSION%", FormatFirmwareVersion(m_vPanelFirmwareRevision.ToString()));
							sDetails = sDetails.Replace("%TOVERSION%", FormatFirmwareVersion(m_vSelFirmwareVersion.ToString()));
							m_oCommUtil.WriteToActivity(eActivityTypesID.FIRMWARE_UPDATE_SUCCESS.ToString() + sDetails);
						}
						if (m_oWorker != null)
						{
							m_oWorker.CancelAsync();
							m_oWorker.Dispose();
						}
					}
				}
				// Runs after any branch above that did not cancel the close. For additional module
				// updates, Mode2 sends the start command and then disconnects and closes the
				// connection; otherwise the panel is rebooted with Bootup true and then
				// disconnected.
				if (m_iCurrStage == (int)WIZARD_STAGE.UPDATE_ADDITIONAL_MODULES)
				{
					logInfo.WriteLog("FirmwareWizard", "FirmwareWizard_FormClosing", "Closing the form at the stage of UpdateAdditionalModules");
					Application.DoEvents();
					System.Threading.Thread.Sleep(1000);
					if (m_bUseMode2FirmwareSend)
					{
						try
						{
							System.Threading.Tasks.Task.Run(() =>
							{
								SendMode2StartFirmwareUpdateCommand();


							}).Wait();
						}
						catch (Exception ex)
						{
							logInfo.WriteExceptionLog(ex, "FirmwareWizard", "FirmwareWizard_FormClosing");
						}
						m_oCommUtil.DisconnectFromPanel();
						if (oNetworkMode2 != null)
						{
							oNetworkMode2.Close();
							oNetworkMode2.Dispose();
						}
					}
					else
					{
						m_oCommUtil.rebootPanel(Bootup: true);
						m_oCommUtil.DisconnectFromPanel();
					}
				}
			}
			catch (Exception ex)
			{
				// Errors during teardown are logged and shown, but e.Cancel is not set, so the
				// window still closes.
				logInfo.WriteExceptionLog(ex, "FirmwareWizard", "FirmwareWizard_FormClosing");
				DisplayError("", ex.Message);
			}
		}
	}
}
