/*
 * Shows a modal dialog for editing a poll rate in seconds and hands the result back through a ref
 * parameter. DisplayPollRate fills the text box, keeps the help file, help context and panel type
 * in fields, then blocks in ShowDialog. OK checks the typed value against a lower bound chosen by
 * panel type and an upper bound of 65535, and stores it only if it passes. Cancel closes without
 * storing, so the caller gets its original value back. The help button builds a help path from a
 * registry value and the stored help file name.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;

namespace Net_CustomUI
{
    public class frmPollRate : Form
    {
        #region Members
        /// <summary>
        /// Value handed back to the caller; it starts as the caller's value and is replaced only by
        /// a validated OK.
        /// </summary>
        private int m_pollRate;
        private string helpFileName = string.Empty;
        private int helpContextID;
        private int m_panelType;
        /// <summary>
        /// Recomputed on every OK click from m_panelType, so this initial 15 only matters before
        /// the first click.
        /// </summary>
        private int m_minPollRate = 15;
        #endregion
        #region Constants
        /// <summary>
        /// Subkey under HKEY_LOCAL_MACHINE whose "Help" value gives the folder that holds the help
        /// file.
        /// </summary>
        private const string APP_NAME = @"SOFTWARE\Ixdalin\RPS\Setup";
        #endregion
        #region Construction
        private IContainer components;
        private GroupBox gbPollRate;
        private TextBox txtPollRate;
        private TextBox lblPollRateWarning;
        private Button btnOk;
        private Button btnCanel;
        private Button btnDataPlanHelp;
        public frmPollRate()
        {
            InitializeComponent();
        }
        private void frmPollRate_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Blocks until the dialog closes; only pollRate is written back, and helpFile and
        /// helpContextID are read but never changed.
        /// </summary>
        public void DisplayPollRate(ref int pollRate, ref string helpFile, ref int helpContextID, int panelType)
        {
            txtPollRate.Text = pollRate.ToString();
            // Selecting the whole text lets the first keystroke replace the old value.
            txtPollRate.SelectAll();
            helpFileName = helpFile;
            this.helpContextID = helpContextID;
            m_panelType = panelType;
            m_pollRate = pollRate;
            ShowDialog();
            // Runs after ShowDialog returns, so it picks up whatever OK stored, or the untouched
            // input after Cancel.
            pollRate = m_pollRate;
        }
        #endregion

        #region Events
        private void btnCanel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDataPlanHelp_Click(object sender, EventArgs e)
        {
            // For example, a Help value of C:\Help, a helpFileName of poll.chm and a context of
            // 1234 open topic "1234.html" in "C:\Help//poll.chm".
            RegistryKey Key = Registry.LocalMachine.OpenSubKey(APP_NAME);
            string keyValue = Key.GetValue("Help").ToString();
            Help.ShowHelp(this, keyValue + "//" + helpFileName, HelpNavigator.Topic, helpContextID.ToString() + ".html");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int newPollRate;
            // Fails on empty text or on digit strings too large for an int.
            if (int.TryParse(txtPollRate.Text, out newPollRate) == false)
            {
                MessageBox.Show("Data is not within a valid range, enter only numbers", "Entry Error");
                return;
            }

            // Panel types 72 to 76 may poll as often as every 5 seconds; all others need at least
            // 15.
            if(m_panelType == 72 || m_panelType == 73 ||
                m_panelType == 76 || m_panelType == 75 ||
                m_panelType == 74)
            {
                m_minPollRate = 5;
            }
            else
            {
                m_minPollRate = 15;
            }

            // Zero skips the range check and is accepted. With a minimum of 15, the values 10 and
            // 65536 are rejected, while 0, 15 and 65535 pass.
            if (newPollRate != 0)
                if (newPollRate < m_minPollRate || newPollRate > 65535)
                {
                    MessageBox.Show("Data is not within a valid range", "Entry Error");
                    return;
                }

            m_pollRate = newPollRate;
            Close();
        }

        private void txtPollRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character that is neither a digit nor a control character such as Backspace is
            // swallowed, so typed input stays numeric.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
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
        private void InitializeComponent()
        {
            this.gbPollRate = new System.Windows.Forms.GroupBox();
            this.txtPollRate = new System.Windows.Forms.TextBox();
            this.lblPollRateWarning = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCanel = new System.Windows.Forms.Button();
            this.btnDataPlanHelp = new System.Windows.Forms.Button();
            this.gbPollRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPollRate
            // 
            this.gbPollRate.Controls.Add(this.txtPollRate);
            this.gbPollRate.Location = new System.Drawing.Point(21, 15);
            this.gbPollRate.Name = "gbPollRate";
            this.gbPollRate.Size = new System.Drawing.Size(311, 74);
            this.gbPollRate.TabIndex = 0;
            this.gbPollRate.TabStop = false;
            this.gbPollRate.Text = "Poll Rate";
            // 
            // txtPollRate
            // 
            this.txtPollRate.Location = new System.Drawing.Point(21, 30);
            this.txtPollRate.Name = "txtPollRate";
            this.txtPollRate.Size = new System.Drawing.Size(269, 20);
            this.txtPollRate.TabIndex = 0;
            this.txtPollRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPollRate_KeyPress);
            // 
            // lblPollRateWarning
            // 
            this.lblPollRateWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPollRateWarning.Location = new System.Drawing.Point(21, 104);
            this.lblPollRateWarning.Multiline = true;
            this.lblPollRateWarning.Name = "lblPollRateWarning";
            this.lblPollRateWarning.ReadOnly = true;
            this.lblPollRateWarning.Size = new System.Drawing.Size(311, 52);
            this.lblPollRateWarning.TabIndex = 1;
            this.lblPollRateWarning.Text = "Warning: Poll rate may impact cellular data plan usage resulting in overage charge" +
    "s. Please click \"Data Plan Help\" button to see Ixdalin recomended system settings.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(21, 162);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCanel.Location = new System.Drawing.Point(124, 162);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(72, 26);
            this.btnCanel.TabIndex = 3;
            this.btnCanel.Text = "Cancel";
            this.btnCanel.UseVisualStyleBackColor = true;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // btnDataPlanHelp
            // 
            this.btnDataPlanHelp.Location = new System.Drawing.Point(224, 162);
            this.btnDataPlanHelp.Name = "btnDataPlanHelp";
            this.btnDataPlanHelp.Size = new System.Drawing.Size(108, 26);
            this.btnDataPlanHelp.TabIndex = 4;
            this.btnDataPlanHelp.Text = "Data Plan Help";
            this.btnDataPlanHelp.UseVisualStyleBackColor = true;
            this.btnDataPlanHelp.Click += new System.EventHandler(this.btnDataPlanHelp_Click);
            // 
            // frmPollRate
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCanel;
            this.ClientSize = new System.Drawing.Size(354, 210);
            this.ControlBox = false;
            this.Controls.Add(this.btnDataPlanHelp);
            this.Controls.Add(this.btnCanel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPollRateWarning);
            this.Controls.Add(this.gbPollRate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPollRate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poll Rate (Seconds)";
            this.Load += new System.EventHandler(this.frmPollRate_Load);
            this.gbPollRate.ResumeLayout(false);
            this.gbPollRate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
