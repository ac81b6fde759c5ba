/*
 * Exposes a shared logger whose constructor, Info, Debug and configuration paths are all gated on
 * the private static _logging flag.
 */
namespace BasePanel.Log
{
    public class RPSLog
    {
        #region Fields

        private static RPSLog m_PanelSessionLog;
        /// <summary>
        /// Initialized false and not assigned anywhere else in the class, so the gated branches do
        /// not run.
        /// </summary>
        private static bool _logging = false;

        #endregion // Fields

        #region Properties

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static RPSLog LogSingleton
        {
            get
            {
                if (m_PanelSessionLog == null)
                    m_PanelSessionLog = new RPSLog();

                return m_PanelSessionLog;
            }
        }
        #endregion // Properties

        #region Constructors

        public RPSLog()
        {
            if (_logging)
            { }
        }

        #endregion // Constructors

        private static void Setup(string logFile, string logLevel)
        {
        }

        public void Info(string message)
        {
            if (_logging)
            {
            }
        }

        public void Debug(string message)
        {
            if (_logging)
            {
            }
        }

        /// <summary>
        /// Any exception from Setup is swallowed, so the caller gets no sign of a failed
        /// configuration.
        /// </summary>
        private void ConfigureSetup(string logFile, string logLevel)
        {
            if (_logging)
                try
                {
                    Setup(logFile, logLevel);
                }
                catch
                {
                }
        }
    }
}
