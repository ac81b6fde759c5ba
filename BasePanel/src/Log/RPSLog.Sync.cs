/*
 * Provides a shared RPSLog through LogSingleton, created on first access, with Info and Debug
 * entry points.
 */
namespace BasePanel.Log
{
    public class RPSLog
    {
        #region Singleton code

        private static RPSLog m_PanelSessionLog;
        public static RPSLog LogSingleton
        {
            get
            {
                if ( m_PanelSessionLog == null ) m_PanelSessionLog = new RPSLog();
                return m_PanelSessionLog;
            }
        }

        #endregion

        /// <summary>
        /// Static and false here; ConfigureSetup calls Setup only while this flag is true.
        /// </summary>
        private static bool _logging = false;

        public RPSLog()
        {
        }

        static void Setup(string logFile, string logLevel)
        {
        }

        public void Info(string message)
        {
        }

        public void Debug(string message)
        {
        }

        /// <summary>
        /// Any exception from Setup is swallowed, so a failed log configuration does not stop the
        /// caller.
        /// </summary>
        private void ConfigureSetup(string logFile, string logLevel)
        {
            if ( _logging )
            {
                try
                {
                    Setup( logFile, logLevel );
                }
                catch{}
            }
        }
    }
}
