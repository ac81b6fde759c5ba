/*
 * Shows a modal dialog where the user marks camera input and output entries for assignment, then
 * hands the choices back as "True"/"False" strings. DisplayCameraInputOutputs keeps the caller's
 * two arrays and parses each comma-separated entry into a row of a DataTable bound to one of two
 * grids. It then shows the form. Content clicks toggle each row's checkbox, and the OK handler
 * writes each row's flag over the array slot with the same index. Two more buttons launch the
 * camera URL in a browser and an external program whose path is read from the registry.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using BRATEZA;
using BRATEZA.UTIL;
using BRATEZA.GlobalSettings;

namespace Net_CustomUI
{
    public partial class frmCameraInputOutputs : Form
    {
        /// <summary>
        /// Backing table for the inputs grid. Row i is built from m_CameraInputs[i], and the OK
        /// handler relies on that pairing to write results back by index.
        /// </summary>
        private DataTable dtCameraInputs = new DataTable();
        /// <summary>
        /// Backing table for the outputs grid, paired by index with m_CameraOutputs in the same way
        /// as the inputs table.
        /// </summary>
        private DataTable dtCameraOutputs = new DataTable();
        /// <summary>
        /// Holds the caller's array itself, not a copy, so the OK handler's writes land directly in
        /// the array the caller passed in.
        /// </summary>
        private string[] m_CameraInputs;
        /// <summary>
        /// Counterpart of m_CameraInputs for outputs, overwritten the same way on OK.
        /// </summary>
        private string[] m_CameraOutputs;
        /// <summary>
        /// Address opened by the URL button; if it is null or empty, that button shows a message
        /// instead.
        /// </summary>
        private string m_CameraUrl;
        private CResourceManger m_oResourceManger;

        public frmCameraInputOutputs()
        {
            InitializeComponent();
            this.Icon = CGlobalSettings.GetProjectIcon();
            // Comes after InitializeComponent because only then does this.Controls hold the
            // designer's controls.
            CUtility.SetUniCodeFont(this.Controls);

            m_oResourceManger = CResourceManger.GetInstance();

            //Create a table with 4 columns for Camera Inputs.
            dtCameraInputs.Columns.Add("cameraInputs", typeof(string));
            dtCameraInputs.Columns.Add("pointSource", typeof(string));
            dtCameraInputs.Columns.Add("currentPointSource", typeof(string));
            // Must be typed bool: both click handlers and the OK handler cast this field with
            // (bool), and the loaders set it to true only when the third field is "IP Camera".
            dtCameraInputs.Columns.Add("assignIPCamera", typeof(bool));

            //Create a table with 4 columns for Camera Outputs.
            dtCameraOutputs.Columns.Add("cameraOutputs", typeof(string));
            dtCameraOutputs.Columns.Add("outputSource", typeof(string));
            dtCameraOutputs.Columns.Add("currentOutputSource", typeof(string));
            // Same bool rule as the inputs table; the output click handler and the OK handler cast
            // it directly.
            dtCameraOutputs.Columns.Add("assignIPCamera", typeof(bool));
            
            // Initialize DataGridView
            InitializeCameraInputsGridView();
            // Both grid setups run once, here. A second call would add duplicate columns and a
            // second click handler, so each click would toggle twice and cancel itself out.
            InitializeCameraOutputGridView();
        }

        #region Form Events

        public void InitializeCameraInputsGridView()
        {
            // With auto-generation off, only the columns added below appear once the DataTable
            // becomes the DataSource. Each binds to a table column through DataPropertyName, so
            // these names must match the ones added in the constructor.
            gvCameraInputs.AutoGenerateColumns = false;
            gvCameraInputs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gvCameraInputs.AllowUserToResizeColumns = false;
            gvCameraInputs.AllowUserToResizeRows = false;
            gvCameraInputs.AllowUserToAddRows = false;
            gvCameraInputs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gvCameraInputs.RowHeadersVisible = false;
            gvCameraInputs.MultiSelect = false;

            DataGridViewColumn cameraInputColumn = new DataGridViewTextBoxColumn();
            cameraInputColumn.DataPropertyName = "cameraInputs";
            cameraInputColumn.Name = "cameraInputs";
            cameraInputColumn.HeaderText = "Camera Video Content Analytics";
            // The text columns are read-only, so the row's checkbox toggle in the click handler is
            // the only way the user changes data.
            cameraInputColumn.ReadOnly = true;
            cameraInputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraInputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraInputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraInputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraInputs.Columns.Add(cameraInputColumn);

            cameraInputColumn = new DataGridViewTextBoxColumn();
            cameraInputColumn.DataPropertyName = "pointSource";
            cameraInputColumn.Name = "pointSource";
            cameraInputColumn.HeaderText = "Available Panel Points";
            cameraInputColumn.ReadOnly = true;
            cameraInputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraInputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraInputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraInputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraInputs.Columns.Add(cameraInputColumn);

            cameraInputColumn = new DataGridViewTextBoxColumn();
            cameraInputColumn.DataPropertyName = "currentPointSource";
            cameraInputColumn.Name = "currentPointSource";
            cameraInputColumn.HeaderText = "Current Point Source";
            cameraInputColumn.ReadOnly = true;
            cameraInputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraInputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraInputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraInputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraInputs.Columns.Add(cameraInputColumn);

            // The checkbox column is bound to the bool table column; its shown value is set by
            // gvCameraInputs_CellClick from the table's current value.
            cameraInputColumn = new DataGridViewCheckBoxColumn();
            cameraInputColumn.DataPropertyName = "assignIPCamera";
            cameraInputColumn.ValueType = typeof(bool);
            cameraInputColumn.Name = "assignIPCamera";
            cameraInputColumn.HeaderText = "Assign to IP Camera?";
            cameraInputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraInputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraInputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraInputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraInputs.Columns.Add(cameraInputColumn);

            // Wired here rather than in the designer, so the handler exists only after this method
            // has run.
            gvCameraInputs.CellContentClick += new DataGridViewCellEventHandler(gvCameraInputs_CellClick);
        }

        public void InitializeCameraOutputGridView()
        {
            gvCameraOutputs.AutoGenerateColumns = false;
            gvCameraOutputs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gvCameraOutputs.AllowUserToResizeColumns = false;
            gvCameraOutputs.AllowUserToResizeRows = false;
            gvCameraOutputs.AllowUserToAddRows = false;
            gvCameraOutputs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gvCameraOutputs.RowHeadersVisible = false;
            gvCameraOutputs.MultiSelect = false;

            // This grid shows the source column before the alarm name, which reverses the
            // DataTable's column order. Binding is by name, so the order here only affects
            // display.
            DataGridViewColumn cameraOutputColumn = new DataGridViewTextBoxColumn();
            cameraOutputColumn.DataPropertyName = "outputSource";
            cameraOutputColumn.Name = "outputSource";
            cameraOutputColumn.HeaderText = "Available Panel Outputs";
            cameraOutputColumn.ReadOnly = true;
            cameraOutputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraOutputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraOutputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraOutputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraOutputs.Columns.Add(cameraOutputColumn);

            cameraOutputColumn = new DataGridViewTextBoxColumn();
            cameraOutputColumn.DataPropertyName = "cameraOutputs";
            cameraOutputColumn.Name = "cameraOutputs";
            cameraOutputColumn.HeaderText = "Camera Virtual Alarms";
            cameraOutputColumn.ReadOnly = true;
            cameraOutputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraOutputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraOutputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraOutputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraOutputs.Columns.Add(cameraOutputColumn);
            
            cameraOutputColumn = new DataGridViewTextBoxColumn();
            cameraOutputColumn.DataPropertyName = "currentOutputSource";
            cameraOutputColumn.Name = "currentOutputSource";
            cameraOutputColumn.HeaderText = "Current Output Source";
            cameraOutputColumn.ReadOnly = true;
            cameraOutputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraOutputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraOutputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraOutputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraOutputs.Columns.Add(cameraOutputColumn);

            cameraOutputColumn = new DataGridViewCheckBoxColumn();
            cameraOutputColumn.DataPropertyName = "assignIPCamera";
            cameraOutputColumn.ValueType = typeof(bool);
            cameraOutputColumn.Name = "assignIPCamera";
            cameraOutputColumn.HeaderText = "Assign to IP Camera?";
            cameraOutputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            cameraOutputColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cameraOutputColumn.HeaderCell.Style.BackColor = Color.LightGray;
            cameraOutputColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvCameraOutputs.Columns.Add(cameraOutputColumn);


            // Same wiring as the inputs grid, attached once from the constructor.
            gvCameraOutputs.CellContentClick += new DataGridViewCellEventHandler(gvCameraOutputs_CellClick);
        }

        #endregion
        #region Event Binding

        /// <summary>
        /// Flips the clicked row's flag and keeps the grid cell and the DataTable in step, because
        /// the OK handler reads only the table.
        /// </summary>
        private void gvCameraInputs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored. No column check is made, so a
            // content click in any column toggles the row.
            if (e.RowIndex >= 0)
            {
                // Any toggle enables OK, which DisplayCameraInputOutputs disables before showing
                // the form.
                this.btnOK.Enabled = true;
                // The new value comes from the DataTable, not the cell. A row whose table value is
                // true gets false in the cell, and the next statement copies that false back into
                // the table.
                gvCameraInputs.Rows[e.RowIndex].Cells["assignIPCamera"].Value = !(bool)dtCameraInputs.Rows[e.RowIndex]["assignIPCamera"];
                dtCameraInputs.Rows[e.RowIndex]["assignIPCamera"] = gvCameraInputs.Rows[e.RowIndex].Cells["assignIPCamera"].Value;
            }
        }

        /// <summary>
        /// Output-grid counterpart with the same toggle logic against dtCameraOutputs.
        /// </summary>
        private void gvCameraOutputs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.btnOK.Enabled = true;
                gvCameraOutputs.Rows[e.RowIndex].Cells["assignIPCamera"].Value = !(bool)dtCameraOutputs.Rows[e.RowIndex]["assignIPCamera"];
                dtCameraOutputs.Rows[e.RowIndex]["assignIPCamera"] = gvCameraOutputs.Rows[e.RowIndex].Cells["assignIPCamera"].Value;
            }
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK. The ref parameters are given back the
        /// same references they came in with. On OK their entries have been replaced in place by
        /// "True"/"False"; on any other close they are left as passed. sUrl is kept for the URL
        /// button.
        /// </summary>
        public bool DisplayCameraInputOutputs(ref string[] cameraInputs, ref string[] cameraOutputs, string sUrl)
        {
            try
            {
                m_CameraInputs = cameraInputs;
                m_CameraOutputs = cameraOutputs;
                m_CameraUrl = sUrl;

                // A parse failure in either loader ends up here: the user sees the configuration
                // error and the method returns false without showing the form. Inputs load first,
                // so a failure there leaves the outputs table unfilled.
                try
                {
                    LoadCameraInputs();
                    LoadCameraOutputs();
                }
                catch (Exception)
                {
                    CMessageBox.Show(
                        m_oResourceManger.GetResourceString("RPS_Pearl_014", "RPS was unable to open Tasks/Alarms configuration."),
                        m_oResourceManger.GetResourceString("R5M_COMMON_10", "RPS"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return false;
                }

                // OK stays disabled until the user toggles at least one row in either grid.
                this.btnOK.Enabled = false;
                DialogResult res = this.ShowDialog();

                cameraInputs = m_CameraInputs;
                cameraOutputs = m_CameraOutputs;

                // Cancel sets No, and any result other than OK yields false.
                if (res == DialogResult.OK)
                    return true;

                return false;
            }
            catch (Exception)
            {
                // Any other exception, for example from ShowDialog, also yields false.
                return false;
            }
        }

        /// <summary>
        /// Reads each entry as comma-separated fields: name, point source and current source; any
        /// fields after the third are ignored. For example, "Motion,Point 5,IP Camera" becomes the
        /// row ("Motion", "Point 5", "IP Camera", true), while "Motion,Point 5,Panel" gets false.
        /// An entry with fewer than three fields makes the indexing throw, and that exception is
        /// rethrown to DisplayCameraInputOutputs.
        /// </summary>
        private void LoadCameraInputs()
        {
            try
            {
                // The table is never cleared, so calling DisplayCameraInputOutputs again on the
                // same instance appends after the earlier rows.
                foreach (var item in m_CameraInputs)
                {
                    string[] cameraInput = item.Split(',');

                    if (String.IsNullOrEmpty(cameraInput[0]))
                        cameraInput[0] = "";

                    if (String.IsNullOrEmpty(cameraInput[1]))
                        cameraInput[1] = "";

                    if (String.IsNullOrEmpty(cameraInput[2]))
                        cameraInput[2] = "";

                    if(cameraInput.Length > 1)
                        dtCameraInputs.Rows.Add(cameraInput[0], cameraInput[1], cameraInput[2], cameraInput[2] == "IP Camera" ? true : false);
                }

                // Bound only after all rows are added; the grid shows them through the columns
                // declared in InitializeCameraInputsGridView.
                gvCameraInputs.DataSource = dtCameraInputs;
            }
            catch (Exception)
            {
                // Rethrows unchanged so DisplayCameraInputOutputs shows the configuration error
                // and returns false.
                throw;
            }
        }

        /// <summary>
        /// Applies the same field layout, "IP Camera" test and failure behaviour as
        /// LoadCameraInputs to m_CameraOutputs and the outputs table.
        /// </summary>
        private void LoadCameraOutputs()
        {
            try
            {
                foreach (var item in m_CameraOutputs)
                {
                    string[] cameraOutput = item.Split(',');

                    if (String.IsNullOrEmpty(cameraOutput[0]))
                        cameraOutput[0] = "";

                    if (String.IsNullOrEmpty(cameraOutput[1]))
                        cameraOutput[1] = "";

                    if (String.IsNullOrEmpty(cameraOutput[2]))
                        cameraOutput[2] = "";

                    if (cameraOutput.Length > 1)
                        dtCameraOutputs.Rows.Add(cameraOutput[0], cameraOutput[1], cameraOutput[2], cameraOutput[2] == "IP Camera" ? true : false);
                }

                // Bound after loading, like the inputs grid, using the columns from
                // InitializeCameraOutputGridView.
                gvCameraOutputs.DataSource = dtCameraOutputs;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Setting DialogResult on the modal form ends ShowDialog. The designer also gives this
        /// button a Cancel result, and either value makes DisplayCameraInputOutputs return false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Overwrites each array slot with its row's checkbox state, which discards the original
        /// comma-separated text. For example, three input rows that are checked, unchecked and
        /// checked turn m_CameraInputs into {"True", "False", "True"}.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int nIndex = 0; nIndex < this.dtCameraInputs.Rows.Count; nIndex++)
            {
                if ((bool)this.dtCameraInputs.Rows[nIndex]["assignIPCamera"])
                {
                    m_CameraInputs[nIndex] = "True";
                }
                else
                {
                    m_CameraInputs[nIndex] = "False";
                }
            }

            for (int nIndex = 0; nIndex < this.dtCameraOutputs.Rows.Count; nIndex++)
            {
                if ((bool)this.dtCameraOutputs.Rows[nIndex]["assignIPCamera"])
                {
                    m_CameraOutputs[nIndex] = "True";
                }
                else
                {
                    m_CameraOutputs[nIndex] = "False";
                }
            }

            // The OK result ends ShowDialog and makes DisplayCameraInputOutputs return true.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Opens the stored camera address. Each failure path resets DialogResult so that the
        /// dialog stays open.
        /// </summary>
        private void btnOpenIxdalinIPCameraURL_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(m_CameraUrl))
                {
                    OpenInBrowser(m_CameraUrl);
                }
                else
                {
                    CMessageBox.Show(
                        m_oResourceManger.GetResourceString("RPS_Pearl_010", "The URL or IP address is missing for this IP Camera. Please set in RPS and retry."),
                        m_oResourceManger.GetResourceString("R5M_COMMON_10", "RPS"), 
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    
                    // Resetting to None keeps the modal form open after the message, so the user
                    // returns to the grids.
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (Exception)
            {
                // Reached when OpenInBrowser lets an exception out, including a failure of its own
                // fallback launch.
                CMessageBox.Show(
                    m_oResourceManger.GetResourceString("RPS_Pearl_011", "RPS was unable to open your internet browser application. Ensure operation of your default internet browser and retry."),
                    m_oResourceManger.GetResourceString("R5M_COMMON_10", "RPS"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// FOR UNKNOWN PC enviroment issues only, not recommended to use in normal circumstances
        /// </summary>
        private static string GetDefaultBrowserCommand()
        {
            //for getting the commandline of the browser
            string cmdkey = @"$BROWSER$\shell\open\command";
            // Finds the executable of the default http handler. It first tries the per-user
            // UserChoice ProgId, whose ProgId\shell\open\command key under HKCR holds a command
            // line. Without UserChoice it falls back to HKCR\HTTP\shell\open\command, and then to
            // the per-user UrlAssociations\http key.
            try
            {
                using (Microsoft.Win32.RegistryKey userChoiceKey =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\Shell\\Associations\\UrlAssociations\\http\\UserChoice", false))
                {
                    // The UserChoice key is absent, so the ProgId step is skipped and the command
                    // is read from the fallback keys.
                    if (userChoiceKey == null)
                    {
                        Microsoft.Win32.RegistryKey browserKey;
                        //in case the registry key is not accessible get the key from HTTP
                        browserKey =
                            Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                        // The second fallback is tried only when the HKCR HTTP command key is
                        // missing.
                        if (browserKey == null)
                            browserKey =
                                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http", false);

                        //get the default browser value
                        string result = browserKey.GetValue(null).ToString().Split('"')[1];
                        // The default value is expected to begin with a quoted path, and the text
                        // between the first two quotes is taken. For example,
                        // "\"C:\\Apps\\browser.exe\" \"%1\"" split on '"' gives
                        // C:\Apps\browser.exe at index 1.
                        browserKey.Close();
                        return result;
                    }
                    else
                    {
                        // get the progId for the broweser from the userchoicekey value
                        string progId = userChoiceKey.GetValue("ProgId").ToString();
                        // The ProgId is read before the key is closed; it names the HKCR key that
                        // holds the command.
                        userChoiceKey.Close();
                        //now update the cmdKey, which replaces the $BROWSER$ with progID
                        cmdkey = cmdkey.Replace("$BROWSER$", progId);
                        //get the command
                        Microsoft.Win32.RegistryKey browserKey =
                            Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(cmdkey, false);
                        //get the default browser value
                        string result = browserKey.GetValue(null).ToString().Split('"')[1];
                        browserKey.Close();
                        return result;
                    }
                }
            }
            catch
            {
                // Any failure, such as a missing key, a missing value or a command without quotes,
                // returns an empty string, which OpenInBrowser treats as no browser found.
                return string.Empty;
            }
        }

        /// <summary>
        /// First hands the URL to Process.Start directly. Only a Win32Exception triggers the
        /// registry lookup, after which the URL is passed to the found executable as its only
        /// argument. If the lookup returns empty, nothing is launched and no error is raised; other
        /// exceptions reach the caller.
        /// </summary>
        private static void OpenInBrowser(string url)
        {
            string defaultBrowserPath = string.Empty;
            try
            {
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                defaultBrowserPath = GetDefaultBrowserCommand();
                if (defaultBrowserPath != string.Empty)
                    Process.Start(defaultBrowserPath, url);
            }
        }

        private void btnOpenConfigManager_Click(object sender, EventArgs e)
        {
            try
            {
                string sConfigManagerPath = string.Empty;

                // Looks in the 64-bit registry view first for the installed path.
                Microsoft.Win32.RegistryKey registrykey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine,
                                                                                                  Microsoft.Win32.RegistryView.Registry64)
                                                                .OpenSubKey("SOFTWARE\\IXDALIN\\VIDOS\\InstalledApps", false);
                try
                {
                    // If the key exists but has no ConfigManagerExe value, GetValue returns null
                    // and ToString throws. That exception is what sends the lookup to the 32-bit
                    // view below.
                    if (registrykey != null && !String.IsNullOrEmpty(registrykey.GetValue("ConfigManagerExe").ToString()))
                    {
                        sConfigManagerPath = registrykey.GetValue("ConfigManagerExe").ToString();
                    }
                }
                catch (Exception)
                {
                    
                    // Second attempt in the 32-bit view. An exception here reaches the outer
                    // catch, which shows the launch-failure message.
                    registrykey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine,
                                                                          Microsoft.Win32.RegistryView.Registry32)
                                                             .OpenSubKey("SOFTWARE\\IXDALIN\\VIDOS\\InstalledApps", false);
                    if (registrykey != null && !String.IsNullOrEmpty(registrykey.GetValue("ConfigManagerExe").ToString()))
                    {
                        sConfigManagerPath = registrykey.GetValue("ConfigManagerExe").ToString();
                    }
                }

                // The path must be non-empty and point at an existing file; otherwise the
                // not-installed message is shown.
                if (!String.IsNullOrEmpty(sConfigManagerPath) && File.Exists(sConfigManagerPath))
                {
                    // Starts the program directly rather than through the shell, with no console
                    // window, and does not wait for it to exit.
                    Process p = new Process
                    {
                        StartInfo =
                        {
                            UseShellExecute = false,
                            FileName = sConfigManagerPath,
                            CreateNoWindow = true
                        }
                    };
                    p.Start();
                }
                else
                {
                    CMessageBox.Show(
                        m_oResourceManger.GetResourceString("RPS_Pearl_012", "The Ixdalin Configuration Manager application was not found installed on this PC."),
                        m_oResourceManger.GetResourceString("R5M_COMMON_10", "RPS"), 
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    
                    // Keeps the modal dialog open after the message.
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (Exception)
            {
                CMessageBox.Show(
                    m_oResourceManger.GetResourceString("RPS_Pearl_013", "RPS was unable to open the Ixdalin Configuration Manager application. Ensure operation of the Ixdalin Configuration Manager and retry."),
                    m_oResourceManger.GetResourceString("R5M_COMMON_10", "RPS"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                // As in the other handlers, the dialog stays open after a launch failure.
                this.DialogResult = DialogResult.None;
            }
        }

        #endregion
    }

    partial class frmCameraInputOutputs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the DataTables are separate fields and are not
            // disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gvCameraInputs = new System.Windows.Forms.DataGridView();
            this.gvCameraOutputs = new System.Windows.Forms.DataGridView();
            this.gbCameraInputs = new System.Windows.Forms.GroupBox();
            this.gbCameraOutputs = new System.Windows.Forms.GroupBox();
            this.btnOpenConfigManager = new System.Windows.Forms.Button();
            this.btnOpenIxdalinIPCameraURL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameraInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameraOutputs)).BeginInit();
            this.gbCameraInputs.SuspendLayout();
            this.gbCameraOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(717, 306);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(817, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gvCameraInputs
            // 
            this.gvCameraInputs.AllowUserToResizeColumns = false;
            this.gvCameraInputs.AllowUserToResizeRows = false;
            this.gvCameraInputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCameraInputs.Location = new System.Drawing.Point(6, 19);
            this.gvCameraInputs.Name = "gvCameraInputs";
            this.gvCameraInputs.Size = new System.Drawing.Size(400, 257);
            this.gvCameraInputs.TabIndex = 34;
            // 
            // gvCameraOutputs
            // 
            this.gvCameraOutputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCameraOutputs.Location = new System.Drawing.Point(6, 19);
            this.gvCameraOutputs.Name = "gvCameraOutputs";
            this.gvCameraOutputs.Size = new System.Drawing.Size(400, 123);
            this.gvCameraOutputs.TabIndex = 35;
            // 
            // gbCameraInputs
            // 
            this.gbCameraInputs.Controls.Add(this.gvCameraInputs);
            this.gbCameraInputs.Location = new System.Drawing.Point(21, 23);
            this.gbCameraInputs.Name = "gbCameraInputs";
            this.gbCameraInputs.Size = new System.Drawing.Size(413, 282);
            this.gbCameraInputs.TabIndex = 36;
            this.gbCameraInputs.TabStop = false;
            this.gbCameraInputs.Text = "Camera to Panel Communication";
            // 
            // gbCameraOutputs
            // 
            this.gbCameraOutputs.Controls.Add(this.gvCameraOutputs);
            this.gbCameraOutputs.Location = new System.Drawing.Point(479, 23);
            this.gbCameraOutputs.Name = "gbCameraOutputs";
            this.gbCameraOutputs.Size = new System.Drawing.Size(413, 151);
            this.gbCameraOutputs.TabIndex = 37;
            this.gbCameraOutputs.TabStop = false;
            this.gbCameraOutputs.Text = "Panel to Camera Communication";
            // 
            // btnOpenConfigManager
            // 
            this.btnOpenConfigManager.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnOpenConfigManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenConfigManager.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOpenConfigManager.Location = new System.Drawing.Point(479, 261);
            this.btnOpenConfigManager.Name = "btnOpenConfigManager";
            this.btnOpenConfigManager.Size = new System.Drawing.Size(224, 23);
            this.btnOpenConfigManager.TabIndex = 39;
            this.btnOpenConfigManager.Text = "Open Ixdalin Configuration Manager";
            this.btnOpenConfigManager.UseVisualStyleBackColor = false;
            this.btnOpenConfigManager.Click += new System.EventHandler(this.btnOpenConfigManager_Click);
            // 
            // btnOpenIxdalinIPCameraURL
            // 
            this.btnOpenIxdalinIPCameraURL.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnOpenIxdalinIPCameraURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenIxdalinIPCameraURL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOpenIxdalinIPCameraURL.Location = new System.Drawing.Point(479, 213);
            this.btnOpenIxdalinIPCameraURL.Name = "btnOpenIxdalinIPCameraURL";
            this.btnOpenIxdalinIPCameraURL.Size = new System.Drawing.Size(224, 23);
            this.btnOpenIxdalinIPCameraURL.TabIndex = 38;
            this.btnOpenIxdalinIPCameraURL.Text = "Open Ixdalin IP Camera URL";
            this.btnOpenIxdalinIPCameraURL.UseVisualStyleBackColor = false;
            this.btnOpenIxdalinIPCameraURL.Click += new System.EventHandler(this.btnOpenIxdalinIPCameraURL_Click);
            // 
            // frmCameraInputOutputs
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(918, 348);
            this.Controls.Add(this.btnOpenConfigManager);
            this.Controls.Add(this.btnOpenIxdalinIPCameraURL);
            this.Controls.Add(this.gbCameraOutputs);
            this.Controls.Add(this.gbCameraInputs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCameraInputOutputs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ixdalin IP Camera Integration:  Alarm Tasks and Inputs";
            ((System.ComponentModel.ISupportInitialize)(this.gvCameraInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameraOutputs)).EndInit();
            this.gbCameraInputs.ResumeLayout(false);
            this.gbCameraOutputs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Disabled by DisplayCameraInputOutputs before the form is shown, and re-enabled by either
        /// grid's click handler.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView gvCameraInputs;
        private System.Windows.Forms.DataGridView gvCameraOutputs;
        private System.Windows.Forms.GroupBox gbCameraInputs;
        private System.Windows.Forms.GroupBox gbCameraOutputs;
        private System.Windows.Forms.Button btnOpenIxdalinIPCameraURL;
        private System.Windows.Forms.Button btnOpenConfigManager;
    }
}
