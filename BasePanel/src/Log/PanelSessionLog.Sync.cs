/*
 * Provides one shared PanelSessionLog through LogSingleton, with methods for logging sent
 * commands, replies and messages by sequence number.
 */
using System.Collections.Generic;

namespace BasePanel.Log
{
    public class PanelSessionLog
    {
        #region initialize

        private static PanelSessionLog m_PanelSessionLog;
        public static PanelSessionLog LogSingleton
        {
            get
            {
                // The instance is created on first access. The public constructor still allows
                // separate instances, and each one calls Setup.
                if (m_PanelSessionLog == null) m_PanelSessionLog = new PanelSessionLog();
                return m_PanelSessionLog;
            }
        }

        public PanelSessionLog()
        {
            Setup();
        }


        #endregion


        public static void Setup()
        {
        }

        public void LogSend(int sequenceNumber, IEnumerable<byte> unencodedCommand, string description)
        {
        }

        public void LogReply(int sequenceNumber, IEnumerable<byte> decodedReply, IEnumerable<byte> encodedReply, string description)
        {
        }

        public void Info(string message)
        {
        }
    }
}
