using System;
using System.Windows.Forms;

namespace FirmwareUpdate
{
	/// <summary>
	/// Shown by the wizard after a successful update: counts down while the panel resets
	/// (AutomaticReconnectTimer), then ends the transfer. Unticking the box ends the wait at once.
	/// </summary>
	public class frmAutoReconnectTimer : Form
	{
        public bool AutoPanelUpgrade;
        public int PanelType;
        public FirmwareManagerTypeLib.FirmwareManagerTypeLib.ICommUtility m_objCommUtil;
        /// <summary>Cleared when the operator unticks automatic reconnect.</summary>
        public bool m_bAutoReconnectRequired = true;
        private AutomaticReconnectTimer m_oTimer;

		public frmAutoReconnectTimer()
		{
            m_oTimer = new AutomaticReconnectTimer();
            ClientSize = m_oTimer.Size;
            m_oTimer.Dock = DockStyle.Fill;
            Controls.Add(m_oTimer);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = BRATEZA.CResourceManger.GetInstance().GetResourceString("R5M_FIRMWARE_UPDATE_39", "Firmware Update Wizard");
            Load += frmAutoReconnectTimer_Load;
		}

        private void frmAutoReconnectTimer_Load(object sender, EventArgs e)
        {
            // While the account is upgraded with the panel, the reconnect cannot be declined.
            m_oTimer.lblWarning.Visible = AutoPanelUpgrade;
            m_oTimer.cbAcknowledge.Enabled = !AutoPanelUpgrade;
        }

        /// <summary>
        /// The wait is over: with automatic reconnect the host, told so at the reboot, connects
        /// again; without it RPS leaves the panel for the operator to reconnect.
        /// </summary>
        public void EndFirmwareTransfer()
        {
            m_oTimer.tmrReconnect.Enabled = false;
            if (!m_bAutoReconnectRequired && m_objCommUtil != null)
            {
                m_objCommUtil.DisconnectFromPanel();
            }
            Close();
        }
    }
}
