/*
 * Provides a lazily created shared instance through which callers report sent commands, received
 * replies with their decoded and encoded bytes, and informational messages, keyed by a sequence
 * number where given.
 */
using System.Collections.Generic;

namespace BasePanel.Log
{
    public class PanelSessionLog
    {
        #region Properties

        static PanelSessionLog m_PanelSessionLog;
        /// <summary>
        /// Created on first access and reused afterwards; the public constructor still permits
        /// separate instances.
        /// </summary>
        public static PanelSessionLog LogSingleton
        {
            get
            {
                if (m_PanelSessionLog == null)
                    m_PanelSessionLog = new PanelSessionLog();

                return m_PanelSessionLog;
            }
        }
        #endregion

        #region Constructors

        public PanelSessionLog()
        {
            Setup();
        }

        #endregion

        #region Public methods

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
        
        #endregion
    }
}
