using System;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using Microsoft.Win32;
using System.Diagnostics;

namespace DalleLix
{
	/// <summary>
	/// Summary description for LogFileManager.
	/// </summary>
	public class LogFileManagerUOC
	{

        /// <summary>
        /// created the object to log the RPSUnattendedOverCloud events to the RPSUnattendedOverCloud.Log 
        /// file location in Registry SOFTWARE/Ixdalin/RPS/Setup/RPSPath value, if the path is not exist or emtpy
        /// the log file is not initialized.
        /// </summary>
        /// <returns></returns>
        public static LogFileManagerUOC GetInstance()
        {
            // Each call makes a new instance. The file path is static, so every instance writes to
            // the same file.
            m_soCLogFileManager = new LogFileManagerUOC();

            /// Get the log file name from the registry and prefix the string
            try
            {
                // The path is RPSPath + "\Logs\RPSUnattendedOverCloud.Log", and the Logs folder
                // must already exist. If RPSPath is missing or empty, the exception is swallowed
                // and the path keeps its previous value (null on first use), so writes fail
                // silently.
                RegistryKey soReg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup", false);
                if (soReg != null)
                {
                    m_sLogFileName = Convert.ToString(soReg.GetValue("RPSPath", ""));
                    if (m_sLogFileName != "")
                    {
                        m_sLogFileName = m_sLogFileName + "\\Logs\\RPSUnattendedOverCloud.Log";
                    }
                    else
                    {
                        throw new Exception();
                    }
                }

                if (!File.Exists(m_sLogFileName))
                {
                    // The header line is written only when the file is first created.
                    File.Create(m_sLogFileName).Close();
                    StreamWriter sInit = new StreamWriter(m_sLogFileName, true);
                    sInit.WriteLine("RPS Unattended Over Cloud Log File");
                    sInit.Close();
                }
            }
            catch
            {

            }
            return m_soCLogFileManager;
		}

        /// <summary>
        /// Creates a log entry of the function
        /// </summary>
        /// <param name="sClass">class name</param>
        /// <param name="sFunction">function name</param>
        /// <param name="slogText">log message</param>
        public void WriteLog(string sClass, string sFunction, string slogText)
        {
            try
            {
                // Opens, appends and closes on each entry, so no handle stays open between writes.
                // Failures are swallowed, so logging never throws. Format: "<now> : CLASS : C :
                // FUNCTION : F : ACTIVITY : text".
                sWriter = new StreamWriter(m_sLogFileName, true);
                sWriter.Write(DateTime.Now.ToString());

                if (sClass != "")
                {
                    sWriter.Write(" : CLASS : " + sClass);
                }
                if (sFunction != "")
                {
                    sWriter.Write(" : FUNCTION : " + sFunction);
                }
                sWriter.Write(" : ACTIVITY : ");
                sWriter.Write(slogText);
                sWriter.Write(sWriter.NewLine.ToString());

                sWriter.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// write the exception message with the log entries in RPSUnattendedOverCloud.Log file.
        /// </summary>
        /// <param name="ex">Exception class</param>
        /// <param name="sClass">class name</param>
        /// <param name="sFunction">function name</param>
        public void WriteExceptionLog(Exception ex, string sClass, string sFunction)
        {
            try
            {
                sWriter = new StreamWriter(m_sLogFileName, true);

                // The timestamp appears only when sClass is non-empty, and the newline only when
                // sFunction is non-empty.
                if (sClass != "")
                {
                    sWriter.Write(DateTime.Now.ToString() + " : CLASS : " + sClass);
                }
                if (sFunction != "")
                {
                    sWriter.WriteLine(" : FUNCTION : " + sFunction);
                }

                sWriter.WriteLine(DateTime.Now.ToString() + " : EXCEPTION MESSAGE: " + ex.Message.ToString());
                sWriter.WriteLine(DateTime.Now.ToString() + " : EXCEPTION STACKTRACE: " + ex.StackTrace.ToString());

                sWriter.Close();
            }
            catch (Exception ex1)
            {
            }
        }

        	
        /// <summary>
        /// Default constructor for LogFileManagerUOC
        /// </summary>
        public LogFileManagerUOC()
       {              
		}

        #region members
        private static String m_sLogFileName; //Path name of the log file
        StreamWriter sWriter;
        private static LogFileManagerUOC m_soCLogFileManager; // local variable holds the reference to this
        #endregion
    
    }
}
