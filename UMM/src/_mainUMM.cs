/*
 * Runs the main window of a user-management tool that hosts five docked views. The constructor
 * reads the persisted state object into _AppGlobals and builds the controls. Load restores the
 * saved bounds and dock layout. When the splash closes, a login and a licence check run, and then
 * LoadUp hands the shared account list, database settings, event sink and operator to each view.
 * Menu handlers show or hide views, route undo and redo to the active view, and open dialogs that
 * share _AppGlobals. The events fire in this order: constructor, Load, SplashClosed, FormClosing
 * (state XML, layout, grid clearing, lock release), then FormClosed (window bounds into settings).
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BasePanel.Database.Accounts;
using BasePanel.Log;
using Syncfusion.Windows.Forms.Tools;
using System.Reflection;
using Syncfusion.Runtime.Serialization;
using RPSDatabase.BLL;
using UMM.OnLineHelp;
using System.Diagnostics;
using UMM.Locks;

namespace UMM
{
	/// <summary>
	/// Main window. It hosts five docked views that are populated after login and a successful
	/// licence check, and it persists window bounds and dock layout between runs.
	/// </summary>
	public class _mainUMM : Syncfusion.Windows.Forms.Office2007Form
	{
		/// <summary>
		/// Save writes the per-user layout. Load reads it, seeding it from the default when it is
		/// absent. Restore reads the default only.
		/// </summary>
		private enum DockingState { Save, Load, Restore };
		/// <summary>
		/// Assigned only in LoadUp, so it stays null until a login and licence check have both
		/// succeeded. LoadUp passes this same object as the US1BAccounts parameter of each Populate
		/// method, so inside those methods the parameter and the field refer to one instance.
		/// </summary>
		public AccountsVM US1BAccounts;

		private RPSLog _UMMLog = RPSLog.LogSingleton;
		/// <summary>
		/// Used by LoadUp to attach per-view F1 pages and by the Help Topics handler.
		/// </summary>
		private UMMHelp _help = UMMHelp.HelpSingleTon;
		/// <summary>
		/// Set together with _ummOperatorGUID after each successful login, and copied into the dock
		/// children and several dialogs. It is null until a login returns OK.
		/// </summary>
		private string _ummOperator;
		/// <summary>
		/// Besides the dock children, this value is passed to LockedPanels.UnlockAll when the form
		/// closes.
		/// </summary>
		private string _ummOperatorGUID;

		// Global variables that get put into serialized xml file.
		private UMM.DB.StateData _AppGlobals;

		/// <summary>
		/// These four values are seeded in MainForm_Load, updated by LocationChanged and
		/// SizeChanged, and written to settings in FormClosed.
		/// </summary>
		private int _oldFormLocationX;
		private int _oldFormLocationY;
		private int _oldFormWindowWidthX;
		private int _oldFormWindowHeight;

		#region Constructors
		/// <summary>
		/// The whole body, InitializeComponent included, is skipped when DesignMode is true.
		/// </summary>
		public _mainUMM()
		{
			if (!DesignMode)
			{
				// Persisted state is read before InitializeComponent, and MainWindow is set so the
				// state object can reach this form.
				_AppGlobals = UMM.DB.StateData.DeserializeXML();
				// This must follow DeserializeXML and come before any other member of _AppGlobals
				// is read.
				_AppGlobals.InitializeNonSerializedValues();
				_AppGlobals.MainWindow = this;

				// Relative paths, including the StateFiles folder used for layouts, resolve from
				// the executable's folder, whatever directory the program was launched from.
				System.IO.Directory.SetCurrentDirectory(Application.StartupPath);

				// This also wires the Load, splash, closing and menu events. The splash control
				// gets HostForm = this, so SplashClosed later drives login.
				InitializeComponent();
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The form is still at opacity 0 here, so the bounds restore and the first layout load are
		/// not seen until the splash closes.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			if (!(DesignMode))
			{
				// Saved bounds are applied only when all four values are nonzero. A window saved
				// at X = 0, Y = 120 is therefore ignored, and the designer size and location are
				// kept.
				if (UMM.Properties.Settings.Default.LocationX != 0 &&
					UMM.Properties.Settings.Default.LocationY != 0 &&
					UMM.Properties.Settings.Default.WindowWidth != 0 &&
					UMM.Properties.Settings.Default.WindowHeight != 0)
				{
					// These assignments raise LocationChanged and SizeChanged, which update the
					// tracked fields before they are seeded again below.
					this.Location = new Point(UMM.Properties.Settings.Default.LocationX,
											  UMM.Properties.Settings.Default.LocationY);
					this.Width = UMM.Properties.Settings.Default.WindowWidth;
					this.Height = UMM.Properties.Settings.Default.WindowHeight;
				}
				// Seed the tracked bounds after any restore, so closing without moving or resizing
				// writes the same values back.
				_oldFormLocationX = this.Location.X;
				_oldFormLocationY = this.Location.Y;
				_oldFormWindowWidthX = this.Width;
				_oldFormWindowHeight = this.Height;

				//! this needs to be done in case the window position that was saved is now off screen / I have had it off screen before
				bool found = true;
				// found stays true only when no screen's bounds intersect the window. Only then is
				// the window moved to (0, 0), so a window restored onto a disconnected monitor can
				// still be reached.
				foreach (var screen in Screen.AllScreens)
				{
					// A partial overlap counts. A window with only a narrow strip lying on any
					// screen keeps its restored position.
					if (screen.Bounds.IntersectsWith(this.Bounds))
					{
						found = false;
						break;
					}
				}
				if (found == true)
				{
					// (0, 0) is the top-left corner of the primary screen in virtual-screen
					// coordinates, so the window lands on the primary display.
					this.Location = new Point(0, 0);
				}

				// This runs on every load and overrides the designer, where the Reports item is
				// visible.
				_menuItemReportsSubMenu.Visible = false;
				_menuItemReportsSubMenu.Enabled = false;
				// The first layout load runs before login, while the designer's Metro style is
				// still active.
				SerializeDockingManagerState(DockingState.Load);
			}
		}
		private void _openFileBB_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region _menuFileSubMenu Event Handlers
		/// <summary>
		/// Although its name matches the Export &gt; History item, this handler is wired to
		/// _menuItemHistoryWindow. The export item uses historyToolStripMenuItem_Click_1.
		/// </summary>
		private void historyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleWindowShowHide(_dockChildHistory);
		}
		private void auditToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleWindowShowHide(_dockChildAudit);
		}
		/// <summary>
		/// This handler is wired to _menuItemUserMappingWindow, so the "User Mapping" item toggles
		/// _dockChildUserMappings.
		/// </summary>
		private void accountUserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleWindowShowHide(_dockChildUserMappings);
		}
		private void panelUsersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleWindowShowHide(_dockChildPanelUsers);
		}
		/// <summary>
		/// This handler is wired to _menuItemUsersWindow.
		/// </summary>
		private void userWindowsMenuItem_Click(object sender, EventArgs e)
		{
			ToggleWindowShowHide(_dockChildUsers);
		}
		#endregion
		#region _menuConfigureSubMenu Event Handlers
		private void databaseSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			showConfigureDBDlg();
		}

		/// <summary>
		/// The dialog starts from the current settings held in _AppGlobals.DB.
		/// </summary>
		private void showConfigureDBDlg()
		{
			UMM.Forms.ConfigureDBDlg configureDBDlg = new UMM.Forms.ConfigureDBDlg();
			configureDBDlg.DB = _AppGlobals.DB;

			// The database settings are replaced only when the dialog returns OK. Cancel keeps the
			// previous settings.
			if (configureDBDlg.ShowDialog() == DialogResult.OK)
			{
				// Only _AppGlobals.DB changes here. The dock children keep whatever DB value their
				// Populate method assigned, because those setters are not called again.
				_AppGlobals.DB = configureDBDlg.DB;
			}
		}
		#endregion
		#region Button Bar Event Handlers
		private void _saveFileBB_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region Splash Screen Event Handlers
		/// <summary>
		/// This is the startup path after the splash. Login OK leads to the licence check, then
		/// LoadUp, then a second layout load and optional tips. Cancelling at either step closes
		/// the form, which still runs FormClosing and its saves.
		/// </summary>
		private void _mainSplashControl_SplashClosed(object sender, EventArgs e)
		{
			// Form.Opacity is clamped to 1.0, so 100 makes the form fully opaque. The designer
			// starts it at 0 so nothing shows behind the splash.
			Opacity = 100;

			// The login dialog starts from the current DB settings. On OK its DB replaces them
			// before LoadUp reads them for the account load.
			Forms.LoginDlg loginDlg = new UMM.Forms.LoginDlg();
			loginDlg.DB = _AppGlobals.DB;

			if (loginDlg.ShowDialog(this) == DialogResult.OK)
			{
				_AppGlobals.DB = loginDlg.DB;

				// The status bar panel shows the logged-in user. The designer text "Not logged in"
				// remains until this point.
				_userNamePanel.Text = loginDlg.UMMUser;
				_ummOperator = loginDlg.UMMUser;
				_ummOperatorGUID = loginDlg.UMMUserGUID;

				// LoadUp runs only when the licence check returns true. On false,
				// CheckForLicensing has already called Close.
				if (CheckForLicensing())
				{
					LoadUp();
					// The layout is loaded a second time, after LoadUp has switched the visual
					// style and populated the children. Load also ran it once before login.
					SerializeDockingManagerState(DockingState.Load);

					if (RPSDatabase.BLL.UMMOptions.ShowTipsAtStartup)
					{
						// The tips dialog opens with ShowTips preset to true, matching the option
						// that caused it to open.
						UMM.Forms.UMMTipsDlg umTipsDlg = new UMM.Forms.UMMTipsDlg();
						umTipsDlg.ShowTips = true;
						// The tips preference is written back only when the tips dialog returns
						// OK.
						if (umTipsDlg.ShowDialog() == DialogResult.OK)
						{
							RPSDatabase.BLL.UMMOptions.ShowTipsAtStartup = umTipsDlg.ShowTips;
						}
					}
				}
				else
					Close();
			}
			else
				Close();
		}
		#endregion
		#region Misc Methods
		/// <summary>
		/// Shows a licence prompt when there is an issue, optionally opens LicenseDlg, and returns
		/// false when the final licence type does not allow the program to continue.
		/// </summary>
		private bool CheckForLicensing()
		{
			// Only the second switch sets this to false.
			bool continueExecution = true;

			// The type and the remaining days are each read once here. daysLeft feeds only the
			// message text and the Eval zero-day check.
			UMM.Licensing.RPSLicense.LicenseType licenseType = UMM.Licensing.RPSLicense.GetLicenseType();
			int daysLeft = UMM.Licensing.RPSLicense.DaysLeft();
			string suffix = string.Empty;
			string licenseMessage = string.Empty;
			string licenseTitle = string.Empty;
			bool issueFound = false;

			// daysLeft = 1 gives "1 day" and daysLeft = 5 gives "5 days". Values of 1 or less get
			// no "s".
			if (daysLeft > 1)
				suffix = "s";

			// A licence type with no case in this switch leaves issueFound false. Then no prompt
			// appears and the second switch decides on the original type.
			switch (licenseType)
			{
				case UMM.Licensing.RPSLicense.LicenseType.None:
					licenseMessage = string.Format(
						"The software is not licensed. Press OK to purchase/renew license.");
					licenseTitle = "No License";
					issueFound = true;
					break;

				case UMM.Licensing.RPSLicense.LicenseType.Eval:
					licenseMessage = string.Format(
						"This software is licensed with an evaluation license. " +
						"This license expires in {0} day{1}. " +
						"Press OK to purchase license.",
						daysLeft, suffix);
					licenseTitle = "Evaluation License";
					if (daysLeft == 0)
					{
						licenseType = UMM.Licensing.RPSLicense.LicenseType.Expired;
					}
					issueFound = true;
					break;
				// daysLeft = 30 shows nothing, while daysLeft = 29 shows the "near expiration"
				// prompt and triggers the re-read below.
				case UMM.Licensing.RPSLicense.LicenseType.Valid:
					// A Valid licence with fewer than 30 days left only warns. It does not stop
					// execution.
					if (daysLeft < 30)
					{
						licenseMessage = string.Format(
							"This software is scheduled to expire soon. This license expires in {0} day{1}. Press OK to purchase/renew license.",
							daysLeft, suffix);
						licenseTitle = "License Near Expiration";
						issueFound = true;
					}
					break;
				case UMM.Licensing.RPSLicense.LicenseType.EvalExpired:
					licenseMessage = string.Format(
						"The evaluation license for this software has expired. Press OK to purchase/renew license.");
					licenseTitle = "Evaluation License Expired";
					issueFound = true;
					break;
				case UMM.Licensing.RPSLicense.LicenseType.Expired:
					licenseMessage = string.Format(
						"The license for this software has expired. Press OK to purchase/renew license.");
					licenseTitle = "License Expired";
					issueFound = true;
					break;
				case UMM.Licensing.RPSLicense.LicenseType.Invalid:
					licenseMessage = string.Format(
						"The license for this software is Invalid. This is most likely because the Customer ID is incorrect or blank. Press OK to purchase/renew license.");
					licenseTitle = "Invalid License";
					issueFound = true;
					break;
			}
			if (issueFound == true)
			{
				// OK opens LicenseDlg modally, and Cancel skips it. LicenseDlg's result is not
				// inspected, because the re-read below is what decides.
				if (MessageBox.Show(licenseMessage, licenseTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
				{
					Forms.LicenseDlg licenseDlg = new UMM.Forms.LicenseDlg();
					licenseDlg.ShowDialog();
				}
				// The type is read again after the prompt, whether it was accepted or cancelled. A
				// licence entered in LicenseDlg takes effect in this session, and this re-read
				// overrides any change made to licenseType in the first switch.
				licenseType = UMM.Licensing.RPSLicense.GetLicenseType();
			}

			// Only Invalid, None, EvalExpired and Expired stop the program. Valid, Eval and any
			// other value continue. On failure this method has already called Close before
			// returning false.
			switch (licenseType)
			{
				// Example: an Eval licence with 0 days is shown as an evaluation prompt. The
				// re-read returns whatever GetLicenseType reports, and only if that is one of
				// these four types does the program stop.
				case UMM.Licensing.RPSLicense.LicenseType.Invalid:
				case UMM.Licensing.RPSLicense.LicenseType.None:
				case UMM.Licensing.RPSLicense.LicenseType.EvalExpired:
				case UMM.Licensing.RPSLicense.LicenseType.Expired:
					continueExecution = false;
					this.Close();
					break;
			}

			return continueExecution;
		}
		/// <summary>
		/// Called once, after a successful login and licence check. The order is visual style,
		/// captions, account load, the five Populate calls, then F1 help.
		/// </summary>
		private void LoadUp()
		{
			// This overrides the Metro style set in the designer.
			this._mainDockingManager.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.VS2005;

			// Captions are set before the layout reload that follows LoadUp, and LoadDockingState
			// applies them again after loading.
			LabelDockChildren();

			// Initialize panel data
			US1BAccounts = new BasePanel.Database.Accounts.AccountsVM();
			// Accounts must be loaded before the Populate calls, because three of the views take
			// US1BAccounts.Accounts.
			US1BAccounts.LoadFromDB(_AppGlobals.DB.SQLServer, 
									_AppGlobals.DB.RPSDB, 
									_AppGlobals.DB.SQLUser, 
									_AppGlobals.DB.SQLPassword, 
									_AppGlobals.DB.UseWindowsAuth);

			// The views are populated in this order: panel users, mappings, users, audit, history.
			// Each call ends in that view's LoadControls.
			PopulatePanelUsersView(US1BAccounts);
			PopulateMappingView(US1BAccounts);
			PopulateUsersView(US1BAccounts);
			PopulateAuditView(US1BAccounts);
			PopulateHistoryView(US1BAccounts);

			// Each dock child gets its own F1 help page. The form itself falls back to the topic
			// help.
			_help.SetF1Help(_dockChildAudit, "14735133579.html");
			_help.SetF1Help(_dockChildPanelUsers, "15522169739.html");
			_help.SetF1Help(_dockChildUsers, "14786849547.html");
			_help.SetF1Help(_dockChildUserMappings, "14735131659.html");
			_help.SetF1Help(_dockChildHistory, "14735148299.html");
			// This attaches the general topic help to the form itself, after the per-view pages
			// have been attached.
			_help.SetF1TopicHelp(this);
		}
		/// <summary>
		/// Uses the same captions that InitializeComponent assigns. It is called from LoadUp and
		/// after every successful layout load.
		/// </summary>
		private void LabelDockChildren()
		{
			this._mainDockingManager.SetDockLabel(_dockChildUserMappings, "User Mappings");
			this._mainDockingManager.SetDockLabel(_dockChildAudit, "Audit");
			this._mainDockingManager.SetDockLabel(_dockChildUsers, "Users");
			this._mainDockingManager.SetDockLabel(_dockChildPanelUsers, "Panel Users");
			this._mainDockingManager.SetDockLabel(_dockChildHistory, "History");
		}
		/// <summary>
		/// All properties are assigned before LoadControls. The same order is kept in the other
		/// Populate methods.
		/// </summary>
		private void PopulateUsersView(BasePanel.Database.Accounts.AccountsVM US1BAccounts)
		{
			// The parameter shadows the public field of the same name. LoadUp passes the field, so
			// both refer to the same object.
			_dockChildUsers.MainWindow = this;
			_dockChildUsers.UMMEvents = _AppGlobals.UMMEvents;
			_dockChildUsers.ColumnWidths = _AppGlobals.LocalConfig.ColWidthsForUsers;
			_dockChildUsers.PanelAccounts = US1BAccounts.Accounts;
			_dockChildUsers.DB = _AppGlobals.DB;
			_dockChildUsers.UMMOperator = this._ummOperator;

			// This view is the only one whose LoadControls takes arguments: a column from
			// UMMUsers.UsersColumnsEnum and a flag.
			_dockChildUsers.LoadControls(RPSDatabase.BLL.UMMUsers.UsersColumnsEnum.RPSUser, true);
		}
		private void PopulateAuditView(AccountsVM US1BAccounts)
		{
			// Audit receives only MainWindow, UMMEvents and its column widths. It gets no DB,
			// operator or account list.
			_dockChildAudit.MainWindow = this;
			_dockChildAudit.UMMEvents = _AppGlobals.UMMEvents;
			_dockChildAudit.ColumnWidths = _AppGlobals.LocalConfig.ColWidthsForAudit;
			_dockChildAudit.LoadControls();
		}
		private void PopulateHistoryView(AccountsVM US1BAccounts)
		{
			// Like Audit, History receives only MainWindow, UMMEvents and its column widths.
			_dockChildHistory.MainWindow = this;
			_dockChildHistory.UMMEvents = _AppGlobals.UMMEvents;
			_dockChildHistory.ColumnWidths = _AppGlobals.LocalConfig.ColWidthsForHistory;
			_dockChildHistory.LoadControls();
		}
		private void PopulateMappingView(AccountsVM US1BAccounts)
		{
			// Mappings receives both the operator name and its GUID, unlike the Users view, which
			// gets only the name.
			_dockChildUserMappings.MainWindow = this;
			_dockChildUserMappings.UMMOperator = this._ummOperator;
			_dockChildUserMappings.UMMOperatorGUID = this._ummOperatorGUID;
			_dockChildUserMappings.UMMEvents = _AppGlobals.UMMEvents;
			_dockChildUserMappings.ColumnWidths = _AppGlobals.LocalConfig.ColWidthsForUserMapping;
			_dockChildUserMappings.DB = _AppGlobals.DB;
			_dockChildUserMappings.PanelAccounts = US1BAccounts.Accounts;

			_dockChildUserMappings.LoadControls();
		}
		private void PopulatePanelUsersView(AccountsVM US1BAccounts)
		{
			// The assignment order differs from the other views, but every property is still set
			// before LoadControls.
			_dockChildPanelUsers.PanelAccounts = US1BAccounts.Accounts;
			_dockChildPanelUsers.UMMOperator = this._ummOperator;
			_dockChildPanelUsers.UMMOperatorGUID = this._ummOperatorGUID;
			_dockChildPanelUsers.MainWindow = this;
			_dockChildPanelUsers.UMMEvents = _AppGlobals.UMMEvents;
			_dockChildPanelUsers.ColumnWidths = _AppGlobals.LocalConfig.ColWidthsForPanelUsers;
			_dockChildPanelUsers.DB = _AppGlobals.DB;

			_dockChildPanelUsers.LoadControls();
		}
		/// <summary>
		/// A child hidden with its caption Close button reports false from GetDockVisibility, so
		/// the next menu click shows it again.
		/// </summary>
		private void ToggleWindowShowHide(Control control)
		{
			// The control is restored after being made visible, so a window left maximized or
			// collapsed is shown in its docked state before it takes focus.
			if (_mainDockingManager.GetDockVisibility(control) == false)
			{
				this._mainDockingManager.SetDockVisibility(control, true);
				this._mainDockingManager.RestoreControl(control);
				// Focus is followed by Select, so the shown child becomes the docking manager's
				// ActiveControl, which the undo and redo handlers check.
				control.Focus();
				control.Select();
			}
			else
			{
				this._mainDockingManager.SetDockVisibility(control, false);
			}
		}
		#endregion

		#region _menuEditSubMenu Event Handlers
		/// <summary>
		/// Wired to the Edit &gt; Undo item, which has the Ctrl+Z shortcut.
		/// </summary>
		private void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only the mapping and panel-users windows support undo and redo. With any other
			// window active, these handlers do nothing.
			if (_mainDockingManager.ActiveControl == _dockChildUserMappings)
			{
				_dockChildUserMappings.Undo();
			}
			else if (_mainDockingManager.ActiveControl == _dockChildPanelUsers)
			{
				_dockChildPanelUsers.Undo();
			}
		}
		/// <summary>
		/// Wired to Edit &gt; Redo, which has the Ctrl+R shortcut. It uses the same active-control
		/// test as undo.
		/// </summary>
		private void redoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_mainDockingManager.ActiveControl == _dockChildUserMappings)
			{
				_dockChildUserMappings.Redo();
			}
			else if (_mainDockingManager.ActiveControl == _dockChildPanelUsers)
			{
				_dockChildPanelUsers.Redo();
			}

		}
		/// <summary>
		/// This button handler repeats the Edit &gt; Undo logic for the button bar.
		/// </summary>
		private void _undoBB_Click(object sender, EventArgs e)
		{
			if (_mainDockingManager.ActiveControl == _dockChildUserMappings)
			{
				_dockChildUserMappings.Undo();
			}
			else if (_mainDockingManager.ActiveControl == _dockChildPanelUsers)
			{
				_dockChildPanelUsers.Undo();
			}
		}
		/// <summary>
		/// This button handler repeats the Edit &gt; Redo logic for the button bar.
		/// </summary>
		private void _redoBB_Click(object sender, EventArgs e)
		{
			if (_mainDockingManager.ActiveControl == _dockChildUserMappings)
			{
				_dockChildUserMappings.Redo();
			}
			else if (_mainDockingManager.ActiveControl == _dockChildPanelUsers)
			{
				_dockChildPanelUsers.Redo();
			}
		}
		#endregion
		#region _menuWindowsSubMenu Event Handlers
		/// <summary>
		/// Runs after FormClosing, on every close, including a cancelled login before any view was
		/// populated.
		/// </summary>
		private void _mainUMM_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The tracked values are saved, not the current bounds, so a minimized window never
			// stores its minimized position.
			UMM.Properties.Settings.Default.LocationX = _oldFormLocationX;
			UMM.Properties.Settings.Default.LocationY = _oldFormLocationY;
			UMM.Properties.Settings.Default.WindowWidth = _oldFormWindowWidthX;
			UMM.Properties.Settings.Default.WindowHeight = _oldFormWindowHeight;
			// Saving persists the values, so the next MainForm_Load reads these four numbers.
			UMM.Properties.Settings.Default.Save();
		}
		/// <summary>
		/// Every exception in the three tasks is caught and only printed with Debug.Print. A failed
		/// save or load therefore never interrupts startup or closing, and it leaves the current
		/// layout in place.
		/// </summary>
		private void SerializeDockingManagerState(DockingState dockingTask)
		{
			// The per-user copy and the default template share this file name and differ only in
			// folder.
			string dockingManagerLayoutFile = @"UMMDockingLayout.xml";

			string folderUnderExe = @"StateFiles";
			// The per-user layout lives in StateDataFilePath. The default template uses the same
			// file name under StateFiles.
			string serializedDataFile = System.IO.Path.Combine(_AppGlobals.StateDataFilePath, dockingManagerLayoutFile);

			string fileStartupPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
			// The constructor set the current directory to Application.StartupPath, so the default
			// layout template is looked up under StartupPath\StateFiles.
			fileStartupPath = System.Environment.CurrentDirectory;

			string defaultStatePath = string.Empty;
			string defaultStateDockingFile = string.Empty;

			if (string.IsNullOrWhiteSpace(fileStartupPath) == false)
			{
				defaultStatePath = System.IO.Path.Combine(fileStartupPath, folderUnderExe);
			}
			try
			{
				switch (dockingTask)
				{
					case DockingState.Save:
						FileStream serializedStatefileStream;
						// FileMode.Create truncates an existing layout file before it is
						// rewritten.
						serializedStatefileStream = new FileStream(serializedDataFile, FileMode.Create, FileAccess.ReadWrite);
                        // The layout is written in the binary stream format, and LoadDockingState
                        // reads it back in that same format.
                        AppStateSerializer dockingStateSerializer = new Syncfusion.Runtime.Serialization.AppStateSerializer(SerializeMode.BinaryFmtStream, serializedStatefileStream);
						this._mainDockingManager.SaveDockState(dockingStateSerializer);
						// PersistNow writes the serializer's contents to the stream, so it runs
						// before the stream is closed.
						dockingStateSerializer.PersistNow();
						serializedStatefileStream.Close();
						break;
					case DockingState.Load:
						// When there is no per-user layout yet, the default is copied in once and
						// then loaded. The Exists check keeps File.Copy from throwing on an
						// existing target.
						if (System.IO.File.Exists(serializedDataFile) == false)
						{
							defaultStateDockingFile = Path.Combine(defaultStatePath, dockingManagerLayoutFile);
							if (System.IO.File.Exists(defaultStateDockingFile) == true)
							{
								// The copy goes into StateDataFilePath. If that folder does not
								// exist, File.Copy throws and the catch below prints the error.
								System.IO.File.Copy(defaultStateDockingFile, serializedDataFile);
							}
						}
						// This is reached even when no copy happened. On a first run with no
						// StateFiles template, LoadDockingState prints a not-found message and the
						// designer layout stays.
						LoadDockingState(serializedDataFile);
						break;
					// Restore loads the defaults without overwriting the per-user file. The next
					// Save on closing replaces it with whatever layout is then showing.
					case DockingState.Restore:
						defaultStateDockingFile = Path.Combine(defaultStatePath, dockingManagerLayoutFile);
						// If the default template is missing, LoadDockingState only prints a
						// message and the current layout is left unchanged.
						LoadDockingState(defaultStateDockingFile);
						break;
				}
			}
			catch (System.Exception exc)
			{
				Debug.Print(exc.ToString());
			}
		}
		/// <summary>
		/// Reads an existing layout file into the docking manager. A missing file changes nothing
		/// except a debug message.
		/// </summary>
		private void LoadDockingState(string dockingManagerStateFile)
		{
			if (System.IO.File.Exists(dockingManagerStateFile) == true)
			{
				System.IO.FileStream dockingLayoutStateStream; ;
				dockingLayoutStateStream = new FileStream(dockingManagerStateFile, FileMode.Open, FileAccess.Read);
				AppStateSerializer dockingStateSerializer = new AppStateSerializer(SerializeMode.BinaryFmtStream, dockingLayoutStateStream);
				// The read needs no PersistNow call. LoadDockState reads directly from the
				// serializer over the open stream.
				this._mainDockingManager.LoadDockState(dockingStateSerializer);
				dockingLayoutStateStream.Close();
				// Captions are re-applied after loading, so the fixed labels win over whatever the
				// stored layout carries.
				LabelDockChildren();
			}
			else
			{
				Debug.Print("Error loading docking state file, not found: " + dockingManagerStateFile);
			}
		}
		/// <summary>
		/// Wired to "Restore Window Defaults" in the Windows menu.
		/// </summary>
		private void setDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerializeDockingManagerState(DockingState.Restore);
		}
		#endregion
		#region _menuReportsSubMenu Event Handlers
		private void _panelGrid_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
		{
		}
		private void userAccountMappingToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void usersToolStripMenuItem1_Click(object sender, EventArgs e)
		{
		}
		#endregion

		private void _mainSplashControl_SplashDisplayed(object sender, EventArgs e)
		{
		}

		private void windowsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// Check marks are refreshed on each opening, because a dock window can also be hidden
			// by its own caption Close button.
			_menuItemPanelUsersWindow.Checked = this._mainDockingManager.GetDockVisibility(_dockChildPanelUsers);
			_menuItemUserMappingWindow.Checked = this._mainDockingManager.GetDockVisibility(_dockChildUserMappings);
			_menuItemAuditWindow.Checked = this._mainDockingManager.GetDockVisibility(_dockChildAudit);
			_menuItemHistoryWindow.Checked = this._mainDockingManager.GetDockVisibility(_dockChildHistory);
			_menuItemUsersWindow.Checked = this._mainDockingManager.GetDockVisibility(_dockChildUsers);
		}

		/// <summary>
		/// Nothing here sets e.Cancel, so every close proceeds. This handler also runs after a
		/// cancelled login, when the views were never populated.
		/// </summary>
		private void _mainUMM_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The state object read in the constructor is written first, before the layout and
			// before the grids are cleared.
			_AppGlobals.SerializeXMLFile();
			// The layout is saved in FormClosing, while the docking manager and its children still
			// exist.
			SerializeDockingManagerState(DockingState.Save);

			// Both grids are cleared before the locks are released.
			_dockChildPanelUsers.Clear();
			_dockChildUserMappings.Clear();
			// This operator's panel locks are released on every close, including a cancelled login
			// or a failed licence check. In those cases _ummOperatorGUID may still be unset.
			LockedPanels.UnlockAll(_ummOperatorGUID, false);
		}

		#region _menuHelpSubMenu Event Handlers
		/// <summary>
		/// The version shown comes from the state object, not from the assembly.
		/// </summary>
		private void _menuItemAbout_Click(object sender, EventArgs e)
		{
			Forms.AboutDlg aboutDlg = new Forms.AboutDlg();
			aboutDlg.UMMVersion = this._AppGlobals.UMMVersion;
			aboutDlg.ShowDialog();
		}
		#endregion

		#region File Import Export Functionality
		/// <summary>
		/// Each import and export dialog receives the whole _AppGlobals object. Only the ImportFile
		/// value differs between handlers, and the export dialog's property of that name takes an
		/// ExportType.
		/// </summary>
		private void _menuItemImportUsers_Click(object sender, EventArgs e)
		{
			Forms.ImportDlg importDlg = new Forms.ImportDlg();
			importDlg.AppGlobals = _AppGlobals;
			importDlg.ImportFile = Forms.ImportDlg.ImportType.USERS;
			importDlg.ShowDialog();
		}

		private void _menuItemExportUsers_Click(object sender, EventArgs e)
		{
			Forms.ExportDlg exportDlg = new Forms.ExportDlg();
			exportDlg.AppGlobals = _AppGlobals;
			exportDlg.ImportFile = Forms.ExportDlg.ExportType.USERS;
			exportDlg.ShowDialog();
		}

		/// <summary>
		/// The matching menu item is created with Visible = false, so this runs only if that item
		/// is made visible.
		/// </summary>
		private void _menuItemImportMappings_Click(object sender, EventArgs e)
		{
			Forms.ImportDlg importDlg = new Forms.ImportDlg();
			importDlg.AppGlobals = _AppGlobals;
			importDlg.ImportFile = Forms.ImportDlg.ImportType.USERMAPPINGS;
			importDlg.ShowDialog();
		}

		private void _menuItemExportMappings_Click(object sender, EventArgs e)
		{
			Forms.ExportDlg exportDlg = new Forms.ExportDlg();
			exportDlg.AppGlobals = _AppGlobals;
			exportDlg.ImportFile = Forms.ExportDlg.ExportType.USERMAPPINGS;
			exportDlg.ShowDialog();
		}
		#endregion

		/// <summary>
		/// The dialog result is not read here. Options such as ShowTipsAtStartup are read from
		/// UMMOptions wherever they are used.
		/// </summary>
		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Forms.ConfigureOptionsDlg optionsDlg = new UMM.Forms.ConfigureOptionsDlg();
			optionsDlg.ShowDialog();
		}

		/// <summary>
		/// The menu item is created with Visible = false. Only the panel-users and mappings views
		/// get the new operator here, and the Users view keeps the name it received in
		/// PopulateUsersView.
		/// </summary>
		private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The status text is reset before the dialog, so it reads "Not logged in" while the
			// login is pending.
			_userNamePanel.Text = "Not logged in";
			Forms.LoginDlg loginDlg = new UMM.Forms.LoginDlg();
			loginDlg.DB = _AppGlobals.DB;

			if (loginDlg.ShowDialog(this) == DialogResult.OK)
			{
				// On OK the DB settings from the login dialog replace _AppGlobals.DB, as at
				// startup. The views keep the DB values assigned in their Populate methods.
				_AppGlobals.DB = loginDlg.DB;

				_userNamePanel.Text = loginDlg.UMMUser;
				_ummOperator = loginDlg.UMMUser;
				_ummOperatorGUID = loginDlg.UMMUserGUID;

				// Grids are cleared before the new operator is assigned, so data loaded under the
				// previous login is not left on screen. Cancelling the login closes the
				// application.
				_dockChildPanelUsers.Clear();
				_dockChildUserMappings.Clear();

				_dockChildPanelUsers.UMMOperator = _ummOperator;
				_dockChildPanelUsers.UMMOperatorGUID = _ummOperatorGUID;

				_dockChildUserMappings.UMMOperator = _ummOperator;
				_dockChildUserMappings.UMMOperatorGUID = _ummOperatorGUID;
			}
			else
			{
				this.Close();
			}
		}

		/// <summary>
		/// Close raises FormClosing and then FormClosed, so this menu item saves the same state as
		/// any other close.
		/// </summary>
		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The Help Topics item has the F1 shortcut key.
		/// </summary>
		private void _menuItemHelpTopic_Click(object sender, EventArgs e)
		{
			_help.ShowHelpTopics(this);
		}

		/// <summary>
		/// Wired to File &gt; Export &gt; History. The dialog gets ExportType.HISTORY.
		/// </summary>
		private void historyToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			Forms.ExportDlg exportDlg = new Forms.ExportDlg();
			exportDlg.AppGlobals = _AppGlobals;
			exportDlg.ImportFile = Forms.ExportDlg.ExportType.HISTORY;
			exportDlg.ShowDialog();
		}

		/// <summary>
		/// The docking manager is also created with AutoHideEnabled false and DisallowFloating
		/// true. The menu items removed here relate to those modes.
		/// </summary>
		private void _mainDockingManager_DockContextMenu(object sender, DockContextMenuEventArgs arg)
		{
			//! This removes some unneeded and confusing items from the docking management 

			for (int i = arg.ContextMenu.ParentBarItem.Items.Count - 1; i >= 0; i--)
			{
				Syncfusion.Windows.Forms.Tools.XPMenus.BarItem item = arg.ContextMenu.ParentBarItem.Items[i];
				// The text must match the docking manager's menu text exactly, mnemonic ampersand
				// included. Iterating backwards keeps RemoveAt from skipping the item that shifts
				// into the removed slot.
				if (item.Text.Equals("Doc&kable")
				|| item.Text.Equals("&MDI Child")
				|| item.Text.Equals("&Auto-Hide"))
					arg.ContextMenu.ParentBarItem.Items.RemoveAt(i);
			}
		}

		private void _menuItemShowTipsAtStartup_Click(object sender, EventArgs e)
		{
			// The item does not toggle its own check mark, so Checked still holds the state from
			// before the click. Negating it gives the new option value.
			RPSDatabase.BLL.UMMOptions.ShowTipsAtStartup = !this._menuItemHelpShowTipsAtStartup.Checked;
		}

		/// <summary>
		/// The check mark is synced with the stored option each time Help opens, which the click
		/// handler's negation depends on.
		/// </summary>
		private void _menuItemHelpSubMenu_DropDownOpening(object sender, EventArgs e)
		{
			_menuItemHelpShowTipsAtStartup.Checked = RPSDatabase.BLL.UMMOptions.ShowTipsAtStartup;
		}

		/// <summary>
		/// Bound to F11. Example: going from Maximized on a 1920×1080 primary screen, SizeChanged
		/// and LocationChanged record 1920×1080 at (0, 0). If the form then closes, X = 0 is saved,
		/// and the next MainForm_Load skips the bounds restore.
		/// </summary>
		private void _menuItemFullScreen_Click(object sender, EventArgs e)
		{
			// From Maximized, the form becomes a borderless Normal window sized to the primary
			// screen's full bounds. From any other state, it returns to a Maximized window with a
			// sizable border. The inline comments below describe the opposite direction.
			if (this.WindowState == FormWindowState.Maximized)
			{
				// Restore window to normal
				this.WindowState = FormWindowState.Normal;
				this.FormBorderStyle = FormBorderStyle.None;
				this.Bounds = Screen.PrimaryScreen.Bounds;
			}
			else
			{
				// Make it take the whole screen
				this.WindowState = FormWindowState.Maximized;
				this.FormBorderStyle = FormBorderStyle.Sizable;
			}
		}

		/// <summary>  Admin command to manage who's locking what panel.  
		/// Can be used to remove locks. </summary>
		/// 
		private void _menuItemManagePanelLocks_Click(object sender, EventArgs e)
		{
			// The dialog gets the operator name and the per-user state folder, which is the same
			// folder that holds the docking layout file.
			UMM.Forms.ManageLocksDlg locksDlg = new Forms.ManageLocksDlg();
			locksDlg.UMMOperator = this._ummOperator;
			locksDlg.UserDataPath = _AppGlobals.StateDataFilePath;

			// OK means at least one lock was released.
			if (locksDlg.ShowDialog() == DialogResult.OK)
			{
				// one or more locks were released - don't want data to remain in grids
				_dockChildPanelUsers.Clear();
				_dockChildUserMappings.Clear();
			}
		}

		private void panelUsersFromRPSToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog uses the current DB settings, the operator name and the shared event sink
			// from _AppGlobals.
			UMM.Forms.ImportFromRPSDlg importFromRPSDlg = new Forms.ImportFromRPSDlg();
			importFromRPSDlg.DB = _AppGlobals.DB;
			importFromRPSDlg.UMMOperator = _ummOperator;
			importFromRPSDlg.UMMEvents = _AppGlobals.UMMEvents;
			importFromRPSDlg.ShowDialog();
		}

		/// <summary>
		/// Moves while maximized are also recorded, because only Minimized is excluded.
		/// </summary>
		private void _mainUMM_LocationChanged(object sender, EventArgs e)
		{
			// Bounds are not tracked while minimized, so closing from the taskbar saves the last
			// non-minimized position and size.
			if (this.WindowState != FormWindowState.Minimized)
			{
				_oldFormLocationX = this.Location.X;
				_oldFormLocationY = this.Location.Y;
			}
		}

		/// <summary>
		/// Example: resizing to 800×600 stores 800 and 600. Minimizing afterwards leaves them, so
		/// FormClosed saves 800×600.
		/// </summary>
		private void _mainUMM_SizeChanged(object sender, EventArgs e)
		{
			// Maximized size is still tracked, because only Minimized is excluded.
			if (this.WindowState != FormWindowState.Minimized)
			{
				_oldFormWindowWidthX = this.Width;
				_oldFormWindowHeight = this.Height;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The docking manager is constructed with this container, so Dispose releases it along
		/// with the other components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// base.Dispose always runs, whether or not components was created.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets Opacity to 0, which hides the form until SplashClosed. It gives the splash a 3000
		/// TimerInterval and HostForm = this, and it seeds the docking manager from the resource
		/// layout stream that stays in effect when no layout file loads. It also hides and disables
		/// the button bar and hides the Logout and Import Mappings items.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_mainUMM));
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection ccbdockChildUserMappings = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection ccbdockChildPanelUsers = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection ccbdockChildUsers = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection ccbdockChildAudit = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection ccbdockChildHistory = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			this._mainDockingManager = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
			this._dockChildUserMappings = new UMM.CustomControls.UserMappingsControl();
			this._dockChildPanelUsers = new UMM.CustomControls.PanelUsersControl();
			this._dockChildUsers = new UMM.CustomControls.UsersControl();
			this._dockChildAudit = new UMM.CustomControls.AuditControl();
			this._dockChildHistory = new UMM.CustomControls.HistoryControl();
			this._mainMenu = new System.Windows.Forms.MenuStrip();
			this._menuItemFileSubMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemImportUsers = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemImportMappings = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemExportUsers = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemExportMappings = new System.Windows.Forms.ToolStripMenuItem();
			this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemEditSubMenu = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemRedo = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemConfigureSubMenu = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemDatabaseSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemManagePanelLocks = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemWindowsSubMenu = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemUserMappingWindow = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemHistoryWindow = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemAuditWindow = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemUsersWindow = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemPanelUsersWindow = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemRestoreWindowDefaults = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemFullScreen = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemReportsSubMenu = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemUsersReport = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemUserMappingReport = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemHelpSubMenu = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemHelpTopic = new System.Windows.Forms.ToolStripMenuItem();
			this._menuItemHelpShowTipsAtStartup = new System.Windows.Forms.ToolStripMenuItem();
			this._mainSplashControl = new Syncfusion.Windows.Forms.Tools.SplashControl();
			this._mainButtonBar = new System.Windows.Forms.ToolStrip();
			this._openFileBB = new System.Windows.Forms.ToolStripButton();
			this._saveFileBB = new System.Windows.Forms.ToolStripButton();
			this._undoBB = new System.Windows.Forms.ToolStripButton();
			this._redoBB = new System.Windows.Forms.ToolStripButton();
			this._mainLbl = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this._mainStatusBar = new Syncfusion.Windows.Forms.Tools.StatusBarAdv();
			this._userNamePanel = new Syncfusion.Windows.Forms.Tools.StatusBarAdvPanel();
			this._ixdalinBorderPanel = new System.Windows.Forms.Panel();
			this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this._mainIxdalinTitlePanel = new System.Windows.Forms.Panel();
			this.panelUsersFromRPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this._mainDockingManager)).BeginInit();
			this._mainMenu.SuspendLayout();
			this._mainButtonBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._mainStatusBar)).BeginInit();
			this._mainStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._userNamePanel)).BeginInit();
			this._ixdalinBorderPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
			this._mainIxdalinTitlePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _mainDockingManager
			// 
			this._mainDockingManager.ActiveCaptionFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this._mainDockingManager.AutoHideEnabled = false;
			this._mainDockingManager.DisallowFloating = true;
			this._mainDockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_mainDockingManager.DockLayoutStream")));
			this._mainDockingManager.DockToFill = true;
			this._mainDockingManager.DragProviderStyle = Syncfusion.Windows.Forms.Tools.DragProviderStyle.VS2012;
			this._mainDockingManager.EnableAutoAdjustCaption = true;
			this._mainDockingManager.HostControl = this;
			this._mainDockingManager.InActiveCaptionFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this._mainDockingManager.MetroButtonColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this._mainDockingManager.MetroCaptionColor = System.Drawing.Color.White;
			this._mainDockingManager.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
			this._mainDockingManager.MetroSplitterBackColor = System.Drawing.Color.FromArgb(155, 159, 183);
			this._mainDockingManager.ReduceFlickeringInRtl = false;
			this._mainDockingManager.SplitterWidth = 2;
			this._mainDockingManager.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
			this._mainDockingManager.DockContextMenu += new Syncfusion.Windows.Forms.Tools.DockContextMenuEventHandler(this._mainDockingManager_DockContextMenu);
			this._mainDockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton"));
			this._mainDockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Pin, "PinButton"));
			this._mainDockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Menu, "MenuButton"));
			this._mainDockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Maximize, "MaximizeButton"));
			this._mainDockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Restore, "RestoreButton"));
			this._mainDockingManager.SetDockLabel(this._dockChildUserMappings, "User Mappings");
			this._mainDockingManager.SetEnableDocking(this._dockChildUserMappings, true);
			ccbdockChildUserMappings.MergeWith(this._mainDockingManager.CaptionButtons, false);
			this._mainDockingManager.SetCustomCaptionButtons(this._dockChildUserMappings, ccbdockChildUserMappings);
			this._mainDockingManager.SetDockLabel(this._dockChildPanelUsers, "Panel Users");
			this._mainDockingManager.SetEnableDocking(this._dockChildPanelUsers, true);
			ccbdockChildPanelUsers.MergeWith(this._mainDockingManager.CaptionButtons, false);
			this._mainDockingManager.SetCustomCaptionButtons(this._dockChildPanelUsers, ccbdockChildPanelUsers);
			this._mainDockingManager.SetDockLabel(this._dockChildUsers, "Users");
			this._mainDockingManager.SetEnableDocking(this._dockChildUsers, true);
			ccbdockChildUsers.MergeWith(this._mainDockingManager.CaptionButtons, false);
			this._mainDockingManager.SetCustomCaptionButtons(this._dockChildUsers, ccbdockChildUsers);
			this._mainDockingManager.SetDockLabel(this._dockChildAudit, "Audit");
			this._mainDockingManager.SetEnableDocking(this._dockChildAudit, true);
			ccbdockChildAudit.MergeWith(this._mainDockingManager.CaptionButtons, false);
			this._mainDockingManager.SetCustomCaptionButtons(this._dockChildAudit, ccbdockChildAudit);
			this._mainDockingManager.SetDockLabel(this._dockChildHistory, "History");
			this._mainDockingManager.SetEnableDocking(this._dockChildHistory, true);
			ccbdockChildHistory.MergeWith(this._mainDockingManager.CaptionButtons, false);
			this._mainDockingManager.SetCustomCaptionButtons(this._dockChildHistory, ccbdockChildHistory);
			// 
			// _dockChildUserMappings
			// 
			this._dockChildUserMappings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._dockChildUserMappings.ColumnWidths = null;
			this._dockChildUserMappings.DB = null;
			this._dockChildUserMappings.Location = new System.Drawing.Point(1, 26);
			this._dockChildUserMappings.MainWindow = null;
			this._dockChildUserMappings.Name = "_dockChildUserMappings";
			this._dockChildUserMappings.PanelAccounts = null;
			this._dockChildUserMappings.Size = new System.Drawing.Size(1017, 470);
			this._dockChildUserMappings.TabIndex = 16;
			this._dockChildUserMappings.UMMEvents = null;
			this._dockChildUserMappings.UMMOperator = null;
			this._dockChildUserMappings.UMMOperatorGUID = null;
			// 
			// _dockChildPanelUsers
			// 
			this._dockChildPanelUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._dockChildPanelUsers.ColumnWidths = null;
			this._dockChildPanelUsers.DB = null;
			this._dockChildPanelUsers.Location = new System.Drawing.Point(1, 26);
			this._dockChildPanelUsers.MainWindow = null;
			this._dockChildPanelUsers.Name = "_dockChildPanelUsers";
			this._dockChildPanelUsers.PanelAccounts = null;
			this._dockChildPanelUsers.ShowAllUsers = false;
			this._dockChildPanelUsers.Size = new System.Drawing.Size(247, 520);
			this._dockChildPanelUsers.TabIndex = 17;
			this._dockChildPanelUsers.UMMEvents = null;
			this._dockChildPanelUsers.UMMOperator = null;
			this._dockChildPanelUsers.UMMOperatorGUID = null;
			// 
			// _dockChildUsers
			// 
			this._dockChildUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._dockChildUsers.ColumnWidths = null;
			this._dockChildUsers.DB = null;
			this._dockChildUsers.Location = new System.Drawing.Point(1, 26);
			this._dockChildUsers.MainWindow = null;
			this._dockChildUsers.Name = "_dockChildUsers";
			this._dockChildUsers.PanelAccounts = null;
			this._dockChildUsers.Size = new System.Drawing.Size(631, 520);
			this._dockChildUsers.TabIndex = 23;
			this._dockChildUsers.UMMEvents = null;
			this._dockChildUsers.UMMOperator = null;
			// 
			// _dockChildAudit
			// 
			this._dockChildAudit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._dockChildAudit.ColumnWidths = null;
			this._dockChildAudit.Location = new System.Drawing.Point(1, 26);
			this._dockChildAudit.MainWindow = null;
			this._dockChildAudit.Name = "_dockChildAudit";
			this._dockChildAudit.Size = new System.Drawing.Size(613, 520);
			this._dockChildAudit.TabIndex = 15;
			this._dockChildAudit.UMMEvents = null;
			// 
			// _dockChildHistory
			// 
			this._dockChildHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._dockChildHistory.ColumnWidths = null;
			this._dockChildHistory.Location = new System.Drawing.Point(1, 26);
			this._dockChildHistory.MainWindow = null;
			this._dockChildHistory.Name = "_dockChildHistory";
			this._dockChildHistory.Size = new System.Drawing.Size(631, 520);
			this._dockChildHistory.TabIndex = 22;
			this._dockChildHistory.UMMEvents = null;
			// 
			// _mainMenu
			// 
			this._mainMenu.BackColor = System.Drawing.Color.FromArgb(225, 225, 226);
			this._mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemFileSubMenu,
			this._menuItemEditSubMenu,
			this._menuItemConfigureSubMenu,
			this._menuItemWindowsSubMenu,
			this._menuItemReportsSubMenu,
			this._menuItemHelpSubMenu});
			this._mainMenu.Location = new System.Drawing.Point(0, 0);
			this._mainMenu.Name = "_mainMenu";
			this._mainMenu.Size = new System.Drawing.Size(1020, 24);
			this._mainMenu.TabIndex = 7;
			this._mainMenu.Text = "menuStrip1";
			// 
			// _menuItemFileSubMenu
			// 
			this._menuItemFileSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.importToolStripMenuItem,
			this.exportToolStripMenuItem,
			this.logoutToolStripMenuItem,
			this.closeToolStripMenuItem});
			this._menuItemFileSubMenu.Name = "_menuItemFileSubMenu";
			this._menuItemFileSubMenu.Size = new System.Drawing.Size(37, 20);
			this._menuItemFileSubMenu.Text = "&File";
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemImportUsers,
			this._menuItemImportMappings,
			this.panelUsersFromRPSToolStripMenuItem});
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.importToolStripMenuItem.Text = "&Import";
			// 
			// _menuItemImportUsers
			// 
			this._menuItemImportUsers.Name = "_menuItemImportUsers";
			this._menuItemImportUsers.Size = new System.Drawing.Size(195, 22);
			this._menuItemImportUsers.Text = "Use&rs...";
			this._menuItemImportUsers.Click += new System.EventHandler(this._menuItemImportUsers_Click);
			// 
			// _menuItemImportMappings
			// 
			this._menuItemImportMappings.Name = "_menuItemImportMappings";
			this._menuItemImportMappings.Size = new System.Drawing.Size(195, 22);
			this._menuItemImportMappings.Text = "User &Mappings...";
			this._menuItemImportMappings.Visible = false;
			this._menuItemImportMappings.Click += new System.EventHandler(this._menuItemImportMappings_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemExportUsers,
			this._menuItemExportMappings,
			this.historyToolStripMenuItem});
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exportToolStripMenuItem.Text = "&Export";
			// 
			// _menuItemExportUsers
			// 
			this._menuItemExportUsers.Name = "_menuItemExportUsers";
			this._menuItemExportUsers.Size = new System.Drawing.Size(162, 22);
			this._menuItemExportUsers.Text = "Users...";
			this._menuItemExportUsers.Click += new System.EventHandler(this._menuItemExportUsers_Click);
			// 
			// _menuItemExportMappings
			// 
			this._menuItemExportMappings.Name = "_menuItemExportMappings";
			this._menuItemExportMappings.Size = new System.Drawing.Size(162, 22);
			this._menuItemExportMappings.Text = "User Mappings...";
			this._menuItemExportMappings.Click += new System.EventHandler(this._menuItemExportMappings_Click);
			// 
			// historyToolStripMenuItem
			// 
			this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
			this.historyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.historyToolStripMenuItem.Text = "History...";
			this.historyToolStripMenuItem.Click += new System.EventHandler(this.historyToolStripMenuItem_Click_1);
			// 
			// logoutToolStripMenuItem
			// 
			this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
			this.logoutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.logoutToolStripMenuItem.Text = "&Logout";
			this.logoutToolStripMenuItem.Visible = false;
			this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.closeToolStripMenuItem.Text = "&Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// _menuItemEditSubMenu
			// 
			this._menuItemEditSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemUndo,
			this._menuItemRedo});
			this._menuItemEditSubMenu.Name = "_menuItemEditSubMenu";
			this._menuItemEditSubMenu.Size = new System.Drawing.Size(39, 20);
			this._menuItemEditSubMenu.Text = "&Edit";
			// 
			// _menuItemUndo
			// 
			this._menuItemUndo.Image = global::UMM.Properties.Resources.Edit_Undo;
			this._menuItemUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._menuItemUndo.Name = "_menuItemUndo";
			this._menuItemUndo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
			this._menuItemUndo.Size = new System.Drawing.Size(144, 22);
			this._menuItemUndo.Text = "Undo";
			this._menuItemUndo.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// _menuItemRedo
			// 
			this._menuItemRedo.Image = global::UMM.Properties.Resources.Edit_Redo;
			this._menuItemRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._menuItemRedo.Name = "_menuItemRedo";
			this._menuItemRedo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
			this._menuItemRedo.Size = new System.Drawing.Size(144, 22);
			this._menuItemRedo.Text = "&Redo";
			this._menuItemRedo.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
			// 
			// _menuItemConfigureSubMenu
			// 
			this._menuItemConfigureSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemDatabaseSettings,
			this.optionsToolStripMenuItem,
			this._menuItemManagePanelLocks});
			this._menuItemConfigureSubMenu.Name = "_menuItemConfigureSubMenu";
			this._menuItemConfigureSubMenu.Size = new System.Drawing.Size(72, 20);
			this._menuItemConfigureSubMenu.Text = "&Configure";
			// 
			// _menuItemDatabaseSettings
			// 
			this._menuItemDatabaseSettings.Name = "_menuItemDatabaseSettings";
			this._menuItemDatabaseSettings.Size = new System.Drawing.Size(191, 22);
			this._menuItemDatabaseSettings.Text = "&Database Settings...";
			this._menuItemDatabaseSettings.Click += new System.EventHandler(this.databaseSettingsToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.optionsToolStripMenuItem.Text = "&Options...";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// _menuItemManagePanelLocks
			// 
			this._menuItemManagePanelLocks.Name = "_menuItemManagePanelLocks";
			this._menuItemManagePanelLocks.Size = new System.Drawing.Size(191, 22);
			this._menuItemManagePanelLocks.Text = "Manage Panel Locks...";
			this._menuItemManagePanelLocks.Click += new System.EventHandler(this._menuItemManagePanelLocks_Click);
			// 
			// _menuItemWindowsSubMenu
			// 
			this._menuItemWindowsSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemUserMappingWindow,
			this._menuItemHistoryWindow,
			this._menuItemAuditWindow,
			this._menuItemUsersWindow,
			this._menuItemPanelUsersWindow,
			this._menuItemRestoreWindowDefaults,
			this._menuItemFullScreen});
			this._menuItemWindowsSubMenu.Name = "_menuItemWindowsSubMenu";
			this._menuItemWindowsSubMenu.Size = new System.Drawing.Size(68, 20);
			this._menuItemWindowsSubMenu.Text = "&Windows";
			this._menuItemWindowsSubMenu.DropDownOpening += new System.EventHandler(this.windowsToolStripMenuItem_DropDownOpening);
			// 
			// _menuItemUserMappingWindow
			// 
			this._menuItemUserMappingWindow.Name = "_menuItemUserMappingWindow";
			this._menuItemUserMappingWindow.Size = new System.Drawing.Size(206, 22);
			this._menuItemUserMappingWindow.Text = "User &Mapping";
			this._menuItemUserMappingWindow.Click += new System.EventHandler(this.accountUserToolStripMenuItem_Click);
			// 
			// _menuItemHistoryWindow
			// 
			this._menuItemHistoryWindow.Name = "_menuItemHistoryWindow";
			this._menuItemHistoryWindow.Size = new System.Drawing.Size(206, 22);
			this._menuItemHistoryWindow.Text = "&History";
			this._menuItemHistoryWindow.Click += new System.EventHandler(this.historyToolStripMenuItem_Click);
			// 
			// _menuItemAuditWindow
			// 
			this._menuItemAuditWindow.Name = "_menuItemAuditWindow";
			this._menuItemAuditWindow.Size = new System.Drawing.Size(206, 22);
			this._menuItemAuditWindow.Text = "&Audit";
			this._menuItemAuditWindow.Click += new System.EventHandler(this.auditToolStripMenuItem_Click);
			// 
			// _menuItemUsersWindow
			// 
			this._menuItemUsersWindow.Name = "_menuItemUsersWindow";
			this._menuItemUsersWindow.Size = new System.Drawing.Size(206, 22);
			this._menuItemUsersWindow.Text = "&Users";
			this._menuItemUsersWindow.Click += new System.EventHandler(this.userWindowsMenuItem_Click);
			// 
			// _menuItemPanelUsersWindow
			// 
			this._menuItemPanelUsersWindow.Name = "_menuItemPanelUsersWindow";
			this._menuItemPanelUsersWindow.Size = new System.Drawing.Size(206, 22);
			this._menuItemPanelUsersWindow.Text = "&Panel Users";
			this._menuItemPanelUsersWindow.Click += new System.EventHandler(this.panelUsersToolStripMenuItem_Click);
			// 
			// _menuItemRestoreWindowDefaults
			// 
			this._menuItemRestoreWindowDefaults.Name = "_menuItemRestoreWindowDefaults";
			this._menuItemRestoreWindowDefaults.Size = new System.Drawing.Size(206, 22);
			this._menuItemRestoreWindowDefaults.Text = "&Restore Window Defaults";
			this._menuItemRestoreWindowDefaults.Click += new System.EventHandler(this.setDefaultsToolStripMenuItem_Click);
			// 
			// _menuItemFullScreen
			// 
			this._menuItemFullScreen.Name = "_menuItemFullScreen";
			this._menuItemFullScreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this._menuItemFullScreen.Size = new System.Drawing.Size(206, 22);
			this._menuItemFullScreen.Text = "Full Screen";
			this._menuItemFullScreen.Click += new System.EventHandler(this._menuItemFullScreen_Click);
			// 
			// _menuItemReportsSubMenu
			// 
			this._menuItemReportsSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemUsersReport,
			this._menuItemUserMappingReport});
			this._menuItemReportsSubMenu.Name = "_menuItemReportsSubMenu";
			this._menuItemReportsSubMenu.Size = new System.Drawing.Size(59, 20);
			this._menuItemReportsSubMenu.Text = "&Reports";
			// 
			// _menuItemUsersReport
			// 
			this._menuItemUsersReport.Name = "_menuItemUsersReport";
			this._menuItemUsersReport.Size = new System.Drawing.Size(196, 22);
			this._menuItemUsersReport.Text = "&Users";
			this._menuItemUsersReport.Click += new System.EventHandler(this.usersToolStripMenuItem1_Click);
			// 
			// _menuItemUserMappingReport
			// 
			this._menuItemUserMappingReport.Name = "_menuItemUserMappingReport";
			this._menuItemUserMappingReport.Size = new System.Drawing.Size(196, 22);
			this._menuItemUserMappingReport.Text = "User Account &Mapping";
			this._menuItemUserMappingReport.Click += new System.EventHandler(this.userAccountMappingToolStripMenuItem_Click);
			// 
			// _menuItemHelpSubMenu
			// 
			this._menuItemHelpSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._menuItemHelpAbout,
			this._menuItemHelpTopic,
			this._menuItemHelpShowTipsAtStartup});
			this._menuItemHelpSubMenu.Name = "_menuItemHelpSubMenu";
			this._menuItemHelpSubMenu.Size = new System.Drawing.Size(44, 20);
			this._menuItemHelpSubMenu.Text = "&Help";
			this._menuItemHelpSubMenu.DropDownOpening += new System.EventHandler(this._menuItemHelpSubMenu_DropDownOpening);
			// 
			// _menuItemHelpAbout
			// 
			this._menuItemHelpAbout.Name = "_menuItemHelpAbout";
			this._menuItemHelpAbout.Size = new System.Drawing.Size(182, 22);
			this._menuItemHelpAbout.Text = "&About...";
			this._menuItemHelpAbout.Click += new System.EventHandler(this._menuItemAbout_Click);
			// 
			// _menuItemHelpTopic
			// 
			this._menuItemHelpTopic.Name = "_menuItemHelpTopic";
			this._menuItemHelpTopic.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this._menuItemHelpTopic.Size = new System.Drawing.Size(182, 22);
			this._menuItemHelpTopic.Text = "&Help Topics";
			this._menuItemHelpTopic.Click += new System.EventHandler(this._menuItemHelpTopic_Click);
			// 
			// _menuItemHelpShowTipsAtStartup
			// 
			this._menuItemHelpShowTipsAtStartup.Name = "_menuItemHelpShowTipsAtStartup";
			this._menuItemHelpShowTipsAtStartup.Size = new System.Drawing.Size(182, 22);
			this._menuItemHelpShowTipsAtStartup.Text = "&Show Tips at Startup";
			this._menuItemHelpShowTipsAtStartup.Click += new System.EventHandler(this._menuItemShowTipsAtStartup_Click);
			// 
			// _mainSplashControl
			// 
			this._mainSplashControl.HostForm = this;
			this._mainSplashControl.SplashImage = global::UMM.Properties.Resources.SplashImage;
			this._mainSplashControl.TimerInterval = 3000;
			this._mainSplashControl.SplashDisplayed += new System.EventHandler(this._mainSplashControl_SplashDisplayed);
			this._mainSplashControl.SplashClosed += new System.EventHandler(this._mainSplashControl_SplashClosed);
			// 
			// _mainButtonBar
			// 
			this._mainButtonBar.Enabled = false;
			this._mainButtonBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._openFileBB,
			this._saveFileBB,
			this._undoBB,
			this._redoBB});
			this._mainButtonBar.Location = new System.Drawing.Point(0, 59);
			this._mainButtonBar.Name = "_mainButtonBar";
			this._mainButtonBar.Size = new System.Drawing.Size(1250, 25);
			this._mainButtonBar.TabIndex = 8;
			this._mainButtonBar.Text = "toolStrip1";
			this._mainButtonBar.Visible = false;
			// 
			// _openFileBB
			// 
			this._openFileBB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._openFileBB.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._openFileBB.Name = "_openFileBB";
			this._openFileBB.Size = new System.Drawing.Size(23, 22);
			this._openFileBB.Text = "toolStripButton1";
			this._openFileBB.Click += new System.EventHandler(this._openFileBB_Click);
			// 
			// _saveFileBB
			// 
			this._saveFileBB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._saveFileBB.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._saveFileBB.Name = "_saveFileBB";
			this._saveFileBB.Size = new System.Drawing.Size(23, 22);
			this._saveFileBB.Text = "toolStripButton1";
			this._saveFileBB.Click += new System.EventHandler(this._saveFileBB_Click);
			// 
			// _undoBB
			// 
			this._undoBB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._undoBB.Image = global::UMM.Properties.Resources.Edit_Undo;
			this._undoBB.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._undoBB.Name = "_undoBB";
			this._undoBB.Size = new System.Drawing.Size(23, 22);
			this._undoBB.Text = "toolStripButton1";
			this._undoBB.Click += new System.EventHandler(this._undoBB_Click);
			// 
			// _redoBB
			// 
			this._redoBB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._redoBB.Image = global::UMM.Properties.Resources.Edit_Redo;
			this._redoBB.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._redoBB.Name = "_redoBB";
			this._redoBB.Size = new System.Drawing.Size(23, 22);
			this._redoBB.Text = "toolStripButton1";
			this._redoBB.Click += new System.EventHandler(this._redoBB_Click);
			// 
			// _mainLbl
			// 
			this._mainLbl.AutoSize = true;
			this._mainLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._mainLbl.ForeColor = System.Drawing.Color.Black;
			this._mainLbl.Location = new System.Drawing.Point(3, 8);
			this._mainLbl.Name = "_mainLbl";
			this._mainLbl.Size = new System.Drawing.Size(256, 24);
			this._mainLbl.TabIndex = 1;
			this._mainLbl.Text = "User Management Module";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox1.Image = global::UMM.Properties.Resources.small_logo;
			this.pictureBox1.Location = new System.Drawing.Point(895, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(125, 40);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// _mainStatusBar
			// 
			this._mainStatusBar.Alignment = Syncfusion.Windows.Forms.Tools.FlowAlignment.Far;
			this._mainStatusBar.BeforeTouchSize = new System.Drawing.Size(1020, 22);
			this._mainStatusBar.Controls.Add(this._userNamePanel);
			this._mainStatusBar.CustomLayoutBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
			this._mainStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._mainStatusBar.Location = new System.Drawing.Point(0, 606);
			this._mainStatusBar.Name = "_mainStatusBar";
			this._mainStatusBar.Padding = new System.Windows.Forms.Padding(3);
			this._mainStatusBar.Size = new System.Drawing.Size(1020, 22);
			this._mainStatusBar.Spacing = new System.Drawing.Size(2, 2);
			this._mainStatusBar.TabIndex = 12;
			// 
			// _userNamePanel
			// 
			this._userNamePanel.BeforeTouchSize = new System.Drawing.Size(100, 14);
			this._userNamePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._userNamePanel.Location = new System.Drawing.Point(902, 2);
			this._userNamePanel.Margin = new System.Windows.Forms.Padding(0);
			this._userNamePanel.Name = "_userNamePanel";
			this._userNamePanel.Size = new System.Drawing.Size(100, 14);
			this._userNamePanel.TabIndex = 0;
			this._userNamePanel.Text = "Not logged in";
			// 
			// _ixdalinBorderPanel
			// 
			this._ixdalinBorderPanel.BackColor = System.Drawing.Color.Yellow;
			this._ixdalinBorderPanel.Controls.Add(this.gradientPanel1);
			this._ixdalinBorderPanel.Controls.Add(this._mainIxdalinTitlePanel);
			this._ixdalinBorderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._ixdalinBorderPanel.Location = new System.Drawing.Point(0, 24);
			this._ixdalinBorderPanel.Name = "_ixdalinBorderPanel";
			this._ixdalinBorderPanel.Size = new System.Drawing.Size(1020, 55);
			this._ixdalinBorderPanel.TabIndex = 13;
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(98, 140, 178), System.Drawing.Color.FromArgb(0, 59, 106));
			this.gradientPanel1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.gradientPanel1.BorderColor = System.Drawing.Color.Transparent;
			this.gradientPanel1.BorderSingle = System.Windows.Forms.ButtonBorderStyle.None;
			this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gradientPanel1.Location = new System.Drawing.Point(0, 40);
			this.gradientPanel1.Name = "gradientPanel1";
			this.gradientPanel1.Size = new System.Drawing.Size(1020, 15);
			this.gradientPanel1.TabIndex = 1;
			// 
			// _mainIxdalinTitlePanel
			// 
			this._mainIxdalinTitlePanel.BackColor = System.Drawing.Color.White;
			this._mainIxdalinTitlePanel.Controls.Add(this.pictureBox1);
			this._mainIxdalinTitlePanel.Controls.Add(this._mainLbl);
			this._mainIxdalinTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._mainIxdalinTitlePanel.Location = new System.Drawing.Point(0, 0);
			this._mainIxdalinTitlePanel.Name = "_mainIxdalinTitlePanel";
			this._mainIxdalinTitlePanel.Size = new System.Drawing.Size(1020, 40);
			this._mainIxdalinTitlePanel.TabIndex = 0;
			// 
			// panelUsersFromRPSToolStripMenuItem
			// 
			this.panelUsersFromRPSToolStripMenuItem.Name = "panelUsersFromRPSToolStripMenuItem";
			this.panelUsersFromRPSToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.panelUsersFromRPSToolStripMenuItem.Text = "Existing users from &Panel Accounts...";
			this.panelUsersFromRPSToolStripMenuItem.Click += new System.EventHandler(this.panelUsersFromRPSToolStripMenuItem_Click);
			// 
			// _mainUMM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1020, 628);
			this.Controls.Add(this._ixdalinBorderPanel);
			this.Controls.Add(this._mainStatusBar);
			this.Controls.Add(this._mainButtonBar);
			this.Controls.Add(this._mainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "_mainUMM";
			this.Opacity = 0D;
			this.Text = "User Management Module";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._mainUMM_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this._mainUMM_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.LocationChanged += new System.EventHandler(this._mainUMM_LocationChanged);
			this.SizeChanged += new System.EventHandler(this._mainUMM_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this._mainDockingManager)).EndInit();
			this._mainMenu.ResumeLayout(false);
			this._mainMenu.PerformLayout();
			this._mainButtonBar.ResumeLayout(false);
			this._mainButtonBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._mainStatusBar)).EndInit();
			this._mainStatusBar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._userNamePanel)).EndInit();
			this._ixdalinBorderPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
			this._mainIxdalinTitlePanel.ResumeLayout(false);
			this._mainIxdalinTitlePanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip _mainMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemFileSubMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemConfigureSubMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemWindowsSubMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemUserMappingWindow;
		private System.Windows.Forms.ToolStripMenuItem _menuItemHistoryWindow;
		/// <summary>
		/// Hosts the five dock children. Its ActiveControl selects the undo and redo target, and
		/// its state is saved and loaded through SerializeDockingManagerState.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.DockingManager _mainDockingManager;
		private System.Windows.Forms.ToolStripMenuItem _menuItemEditSubMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemUndo;
		private System.Windows.Forms.ToolStripMenuItem _menuItemRedo;
		/// <summary>
		/// Its SplashClosed event starts login, the licence check and LoadUp.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.SplashControl _mainSplashControl;
		private System.Windows.Forms.ToolStrip _mainButtonBar;
		private System.Windows.Forms.ToolStripButton _openFileBB;
		private System.Windows.Forms.ToolStripButton _saveFileBB;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label _mainLbl;
		private System.Windows.Forms.ToolStripMenuItem _menuItemHelpSubMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemHelpAbout;
		private Syncfusion.Windows.Forms.Tools.StatusBarAdv _mainStatusBar;
		private System.Windows.Forms.ToolStripMenuItem _menuItemAuditWindow;
		private System.Windows.Forms.ToolStripMenuItem _menuItemDatabaseSettings;
		private System.Windows.Forms.ToolStripButton _undoBB;
		private System.Windows.Forms.ToolStripButton _redoBB;
		private System.Windows.Forms.ToolStripMenuItem _menuItemPanelUsersWindow;
		/// <summary>
		/// One of the two views that support Undo, Redo and Clear, and that receive the operator
		/// GUID.
		/// </summary>
		private UMM.CustomControls.UserMappingsControl _dockChildUserMappings;
		private UMM.CustomControls.PanelUsersControl _dockChildPanelUsers;
		private System.Windows.Forms.ToolStripMenuItem _menuItemRestoreWindowDefaults;
		private System.Windows.Forms.ToolStripMenuItem _menuItemReportsSubMenu;
		private System.Windows.Forms.ToolStripMenuItem _menuItemUsersReport;
		private System.Windows.Forms.ToolStripMenuItem _menuItemUserMappingReport;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _menuItemImportUsers;
		private System.Windows.Forms.ToolStripMenuItem _menuItemImportMappings;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _menuItemExportUsers;
		private System.Windows.Forms.ToolStripMenuItem _menuItemExportMappings;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		/// <summary>
		/// Shows the logged-in user name, or "Not logged in" before a login and during logout.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.StatusBarAdvPanel _userNamePanel;
		private System.Windows.Forms.ToolStripMenuItem _menuItemHelpTopic;
		private UMM.CustomControls.UsersControl _dockChildUsers;
		private System.Windows.Forms.ToolStripMenuItem _menuItemUsersWindow;
		private UMM.CustomControls.AuditControl _dockChildAudit;
		private UMM.CustomControls.HistoryControl _dockChildHistory;
		private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
		/// <summary>
		/// Its Checked state is set on each Help menu opening, and the click handler negates it to
		/// get the new option value.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem _menuItemHelpShowTipsAtStartup;
		private System.Windows.Forms.Panel _ixdalinBorderPanel;
		private System.Windows.Forms.Panel _mainIxdalinTitlePanel;
		private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
		private System.Windows.Forms.ToolStripMenuItem _menuItemFullScreen;
		/// <summary>
		/// Opens ManageLocksDlg. An OK result clears both editable grids.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem _menuItemManagePanelLocks;
		private System.Windows.Forms.ToolStripMenuItem panelUsersFromRPSToolStripMenuItem;
		#endregion
	}
}
