using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;

namespace Net_CustomUI
{
    /// <summary>
    /// Modal dialog that edits a point's type, response and circuit style (and, for US1A panels, its
    /// normal state). The accepted values go back to the caller through the ref arguments of
    /// DisplayPointType_Response, which returns 1 for OK and 0 for Cancel.
    /// </summary>
    public class frmPointType_Response : Form
    {
        #region Members
        private static readonly string[] PointTypes = { "24 Hour", "Perimeter", "Interior", "Interior Follower",
            "Keyswitch Maintained", "Keyswitch Momentary", "Open/Close Point", "", "", "", "Fire",
            "Aux Power Supply AC Supervision", "Gas Point", "Custom Function" };
        private static readonly string[] CircuitStyles = { "Single EOL (1K Ohm)", "Dual EOL", "", "No EOL", "Single EOL (2K Ohm)" };
        private static readonly string[] NormalStates = { "Normally Closed", "Normally Open" };
        private readonly bool m_showNormalState;
        private bool m_accepted;
        private string helpFileName = string.Empty;
        private int helpContextPointType;
        private int helpContextCircuitStyle;
        private int helpContextPointResponse;
        private int helpContextNormalState;
        #endregion
        #region Constants
        private const string APP_NAME = @"SOFTWARE\Ixdalin\RPS\Setup";
        #endregion
        #region Construction
        private IContainer components;
        private Label lblPointIndex;
        private Label lblPointType;
        private Label lblPointResponse;
        private Label lblCircuitStyle;
        private Label lblNormalState;
        private ComboBox cmbPointType;
        private ComboBox cmbPointResponse;
        private ComboBox cmbCircuitStyle;
        private ComboBox cmbNormalState;
        private Button btnHelpPointType;
        private Button btnHelpPointResponse;
        private Button btnHelpCircuitStyle;
        private Button btnHelpNormalState;
        private Button btnOk;
        private Button btnCancel;

        public frmPointType_Response() : this(false)
        {
        }

        /// <summary>
        /// showNormalState adds the normal-state choice (US1A panels).
        /// </summary>
        public frmPointType_Response(bool showNormalState)
        {
            m_showNormalState = showNormalState;
            InitializeComponent();
            lblNormalState.Visible = cmbNormalState.Visible = btnHelpNormalState.Visible = showNormalState;
        }

        /// <summary>
        /// Blocks until the dialog closes. Cancel leaves every ref value as it came in.
        /// </summary>
        public Int64 DisplayPointType_Response(ref int pointtype, ref int pointresponse, ref int circuitstyle, ref string pointindextext,
            ref string helpFile, ref int helpContextID_PointTypeID, ref int helpContextID_CircuitStyleID, ref int helpContextID_PointResponseID, ref int iNormalStateVal, ref int helpContextID_NormalSateID)
        {
            lblPointIndex.Text = pointindextext;
            Fill(cmbPointType, PointTypes, pointtype);
            string[] responses = new string[16];
            for (int i = 0; i < responses.Length; i++)
                responses[i] = i.ToString("X");
            Fill(cmbPointResponse, responses, pointresponse);
            Fill(cmbCircuitStyle, CircuitStyles, circuitstyle);
            Fill(cmbNormalState, NormalStates, iNormalStateVal);
            helpFileName = helpFile;
            helpContextPointType = helpContextID_PointTypeID;
            helpContextCircuitStyle = helpContextID_CircuitStyleID;
            helpContextPointResponse = helpContextID_PointResponseID;
            helpContextNormalState = helpContextID_NormalSateID;
            m_accepted = false;
            ShowDialog();
            if (!m_accepted)
                return 0;
            pointtype = Selected(cmbPointType, pointtype);
            pointresponse = Selected(cmbPointResponse, pointresponse);
            circuitstyle = Selected(cmbCircuitStyle, circuitstyle);
            if (m_showNormalState)
                iNormalStateVal = Selected(cmbNormalState, iNormalStateVal);
            return 1;
        }

        /// <summary>
        /// Lists the named values (blank names are values the panel does not use) and selects value.
        /// </summary>
        private static void Fill(ComboBox combo, string[] names, int value)
        {
            combo.Items.Clear();
            for (int i = 0; i < names.Length; i++)
                if (names[i] != "")
                    combo.Items.Add(new ListValue(i, names[i]));
            foreach (ListValue item in combo.Items)
                if (item.Value == value)
                    combo.SelectedItem = item;
        }

        private static int Selected(ComboBox combo, int current)
        {
            ListValue item = combo.SelectedItem as ListValue;
            return item != null ? item.Value : current;
        }

        private class ListValue
        {
            public ListValue(int value, string name) { Value = value; Name = name; }
            public int Value { get; }
            public string Name { get; }
            public override string ToString() { return Name; }
        }
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            m_accepted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            int helpContextID = sender == btnHelpPointType ? helpContextPointType
                : sender == btnHelpPointResponse ? helpContextPointResponse
                : sender == btnHelpCircuitStyle ? helpContextCircuitStyle : helpContextNormalState;
            // The help folder comes from the Help value under the setup key in HKLM, as in frmPollRate.
            RegistryKey Key = Registry.LocalMachine.OpenSubKey(APP_NAME);
            string keyValue = Key.GetValue("Help").ToString();
            Help.ShowHelp(this, keyValue + "//" + helpFileName, HelpNavigator.Topic, helpContextID.ToString() + ".html");
        }
        #endregion
        #region Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void AddRow(Label label, string text, ComboBox combo, Button help, int top)
        {
            label.Location = new System.Drawing.Point(12, top + 3);
            label.Size = new System.Drawing.Size(100, 20);
            label.Text = text;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new System.Drawing.Point(118, top);
            combo.Size = new System.Drawing.Size(200, 21);
            help.Location = new System.Drawing.Point(324, top - 1);
            help.Size = new System.Drawing.Size(24, 23);
            help.Text = "?";
            help.UseVisualStyleBackColor = true;
            help.Click += new System.EventHandler(this.btnHelp_Click);
            this.Controls.Add(label);
            this.Controls.Add(combo);
            this.Controls.Add(help);
        }

        private void InitializeComponent()
        {
            this.lblPointIndex = new System.Windows.Forms.Label();
            this.lblPointType = new System.Windows.Forms.Label();
            this.lblPointResponse = new System.Windows.Forms.Label();
            this.lblCircuitStyle = new System.Windows.Forms.Label();
            this.lblNormalState = new System.Windows.Forms.Label();
            this.cmbPointType = new System.Windows.Forms.ComboBox();
            this.cmbPointResponse = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyle = new System.Windows.Forms.ComboBox();
            this.cmbNormalState = new System.Windows.Forms.ComboBox();
            this.btnHelpPointType = new System.Windows.Forms.Button();
            this.btnHelpPointResponse = new System.Windows.Forms.Button();
            this.btnHelpCircuitStyle = new System.Windows.Forms.Button();
            this.btnHelpNormalState = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPointIndex
            // 
            this.lblPointIndex.Location = new System.Drawing.Point(12, 9);
            this.lblPointIndex.Name = "lblPointIndex";
            this.lblPointIndex.Size = new System.Drawing.Size(336, 20);
            this.Controls.Add(this.lblPointIndex);
            AddRow(this.lblPointType, "Point Type", this.cmbPointType, this.btnHelpPointType, 36);
            AddRow(this.lblPointResponse, "Point Response", this.cmbPointResponse, this.btnHelpPointResponse, 66);
            AddRow(this.lblCircuitStyle, "Circuit Style", this.cmbCircuitStyle, this.btnHelpCircuitStyle, 96);
            AddRow(this.lblNormalState, "Normal State", this.cmbNormalState, this.btnHelpNormalState, 126);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 162);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPointType_Response
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(362, 200);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPointType_Response";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Point Type / Response";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
