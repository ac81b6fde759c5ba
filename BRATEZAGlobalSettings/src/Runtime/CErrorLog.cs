using System;
using System.Windows.Forms;

namespace BRATEZA
{
    /// <summary>Reports errors to the user.</summary>
    public class CErrorLog
    {
        private static readonly CErrorLog m_oInstance = new CErrorLog();

        public static CErrorLog GetInstance()
        {
            return m_oInstance;
        }

        public void ShowMessage(Exception oException)
        {
            MessageBox.Show(oException.Message, "RPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>What the host tells the firmware update about the connected panel.</summary>
    public static class CFirmwareUpdate
    {
        /// <summary>Whether the panel reconnects by itself after a firmware update; set by the host.</summary>
        public static bool IsAutoConnectSupported { get; set; }
    }
}

namespace BRATEZA.UTIL
{
    /// <summary>Message boxes of the RPS dialogs.</summary>
    public static class CMessageBox
    {
        public static DialogResult Show(string sText, string sCaption, MessageBoxButtons eButtons)
        {
            return MessageBox.Show(sText, sCaption, eButtons);
        }

        public static DialogResult Show(string sText, string sCaption, MessageBoxButtons eButtons, MessageBoxIcon eIcon)
        {
            return MessageBox.Show(sText, sCaption, eButtons, eIcon);
        }
    }
}
