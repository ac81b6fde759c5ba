/*
 * Appends timestamped entries to a single log file whose path is resolved once, by the private
 * constructor, the first time GetInstance is called. The constructor reads an install folder from
 * a registry value under the local machine hive and appends a fixed Logs subpath; on any failure
 * it uses a fixed fallback path instead. WriteLog and WriteExceptionLog each open the file in
 * append mode, write one entry and close it again. Any error while writing is swallowed, so
 * logging never raises to the caller.
 */
using System;
using System.IO;
using Microsoft.Win32;
namespace DalleLix
{
    /*****************************************************************************/
    /// Class       : DalleLixLogFileManager
    /// Descrpition : This class will do all write log operations
    /// 
    /// <summary>
    /// Gets Oem UI log manager instance
    /// </summary>
    /***************************************************************************/
    class DalleLixLogFileManager
    {
        /// <summary>
        /// Holds oem ui log file path
        /// </summary>
        static string m_sLogFileName;

        /// <summary>
        /// Shared by both write methods; each call assigns it a fresh writer over the log file.
        /// </summary>
        StreamWriter sWriter;

        /// <summary>
        /// The one cached instance, null until the first GetInstance call creates it.
        /// </summary>
        static DalleLixLogFileManager m_soCLogFileManager = null;

        	//-----------------------------------------------------------------

		/// <summary>
		/// Descrpition : Constructor of the class.
		/// Function    : DalleLixLogFileManager()
		/// </summary>
		//-----------------------------------------------------------------
        private DalleLixLogFileManager()
        {
            try
            {
                // The key is opened read-only; a missing key returns null and is sent to the
                // fallback below.
                RegistryKey rKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup", false);
                //Read the RPS Path   
                if (rKey != null)
                {
                    // The empty default means a missing value is read as an empty string rather
                    // than null.
                    m_sLogFileName = Convert.ToString(rKey.GetValue("RPSPath", ""));

                    if (!(string.IsNullOrEmpty(m_sLogFileName)))
                    {
                        // For example, a folder value of D:\App gives
                        // D:\App\Logs\RPSApplication.Log.
                        m_sLogFileName = m_sLogFileName + @"\Logs\RPSApplication.Log";
                    }
                    else
                    {
                        // Thrown only to reach the catch, so an empty value and a missing key
                        // share the same fallback path.
                        throw new Exception();
                    }
                }
                else
                {
                    throw new Exception();
                }
               
            }
            catch (Exception)
            {
                // Reached on any failure, including a registry read that throws, so the path is
                // always set after construction.
                m_sLogFileName = @"C:\RPS\Logs\RPSApplication.Log";
            }
        }


        /**********************************************************************/
        /// 
        /// <summary>
        /// Gets the instance
        /// </summary>
        /// <returns>
        /// return  DalleLixLogFileManager  class object
        /// </returns>
        /***********************************************************************/
        public static DalleLixLogFileManager GetInstance()
        {
            if (m_soCLogFileManager == null)
            {
                // m_sLogFileName is static and assigned in the constructor, so the path is known
                // before the check below.
                m_soCLogFileManager = new DalleLixLogFileManager();
                    
                try
                {
                    // Opening in append mode and closing at once only checks that an existing file
                    // can be opened; an absent file is not created here, and errors are ignored.
                    if (File.Exists(m_sLogFileName))
                    {
                        StreamWriter s1Writer = new StreamWriter(m_sLogFileName, true);
                        s1Writer.Close();
                    }
                    
                }
                catch
                {
                   
                }
            }
            return m_soCLogFileManager;
        }

        /**********************************************************************/
        /// 
        /// <summary>
        /// Write to the log file
        /// </summary>
        /// <param name="sClass">Name of the Class</param>
        /// <param name="sFunction">Name of the function</param>
        /// <param name="slogText">Error text</param>
        /// <returns> None</returns>
        /***********************************************************************/
        public void WriteLog(string sClass, string sFunction, string slogText)
        {
            try
            {
                // Append mode keeps earlier entries and creates the file if its folder exists.
                sWriter = new StreamWriter(m_sLogFileName, true);
                sWriter.Write(System.DateTime.Now.ToString());
                // A null name is not equal to "", so it still writes the label with empty text.
                if (sClass != "")
                {
                    sWriter.Write(" : CLASS : " + sClass);
                }

                if (sFunction != "")
                {
                    sWriter.Write(" : FUNCTION : " + sFunction);
                }

                // A full entry reads: timestamp : CLASS : Foo : FUNCTION : Bar : ACTIVITY : text,
                // then a newline.
                sWriter.Write(" : ACTIVITY : ");
                sWriter.Write(slogText);
                sWriter.Write(sWriter.NewLine.ToString());
                sWriter.Close();
            }
            catch (Exception)
            {
                ;//Fail silently if log file is not present
            }
        }
        /**********************************************************************/
        /// 
        /// <summary>
        /// Write exception log to the log file
        /// </summary>
        /// <param name="ex">Exception text</param>
        /// <param name="sClass">Name of the Class</param>
        /// <param name="sFunction">Name of the function</param>
        /// <returns> None</returns>
        /***********************************************************************/
        public void WriteExceptionLog(Exception ex, string sClass, string sFunction)
        {
            try
            {
                sWriter = new StreamWriter(m_sLogFileName, true);
  
                if (sClass != "")
                {
                    // The timestamp is written only together with the class name, so an empty
                    // class leaves the header without one.
                    sWriter.Write(System.DateTime.Now.ToString() + " : CLASS : " + sClass);
                }

                if (sFunction != "")
                {
                    // WriteLine ends the header line; with an empty function name the header is
                    // not ended and the exception message follows on the same line.
                    sWriter.WriteLine(" : FUNCTION : " + sFunction);
                }

                sWriter.WriteLine(System.DateTime.Now.ToString() + " : EXCEPTION MESSAGE: "  + ex.Message.ToString() );

                // A failure while walking the inner chain is swallowed here so the stack trace is
                // still written.
                try
                {
                    Exception exInner = ex;
                    if (ex.InnerException != null)
                    {
                        // Writes each inner message from outermost to innermost; for A wrapping B
                        // wrapping C, lines for B and then C follow A's message.
                        while (exInner.InnerException != null)
                        {
                            exInner = exInner.InnerException;
                            sWriter.WriteLine(System.DateTime.Now.ToString() + " : Inner Exception Message: " +  Convert.ToString(exInner.Message));
                        }
                    }
                }
                catch(Exception)
                {
                    ;
                }
                // Only the outer exception's stack trace is written, not those of its inner
                // exceptions.
                sWriter.WriteLine(System.DateTime.Now.ToString() + " : EXCEPTION STACKTRACE: " + ex.StackTrace.ToString());
                sWriter.Close();

            }
            catch (Exception)
            {
                ;//Fail silently if log file is not present
            }
        }
    }
}
