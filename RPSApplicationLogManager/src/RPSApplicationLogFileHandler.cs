/*
 * Appends timestamped entries to one log file whose location comes from a registry value under the
 * local machine hive, read when an instance is constructed. The path is a static property, so all
 * instances share the last path that was read. Each write opens the file in append mode, writes
 * one entry and closes it, so no handle stays open between calls. DeleteLogFile starts the file
 * over with a header line. Any exception in these steps is caught and discarded, so callers never
 * learn that a write failed.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace RPSApplicationLogManager
{
    public class RPSApplicationLogFileHandler
    {
        /// <summary>
        /// Before any successful registry read this is null, and a write attempted then throws
        /// inside its try and is dropped.
        /// </summary>
        private static string m_LogFilePath { get; set; }
        private StreamWriter m_SWriter;
        public RPSApplicationLogFileHandler()
        {
            // The key is opened read-only; if it is absent, softwarePath is null and the GetValue
            // call below throws into the empty catch.
            RegistryKey softwarePath = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup", false);
            try
            {
                // Gives a path of the form "<RPSPath>\Logs\RPSApplication.Log".
                m_LogFilePath = softwarePath.GetValue("RPSPath").ToString() + "\\Logs\\RPSApplication.Log";
            }
            catch (Exception) { }


        }
        /// <summary>
        /// To Delete Log file
        /// </summary>
        internal void DeleteLogFile()
        {
            try
            {
                if (File.Exists(m_LogFilePath))
                {
                    File.Delete(m_LogFilePath);
                }
                // Append mode on the just-deleted path creates a new file, so the header becomes
                // its first line.
                StreamWriter swNew = new StreamWriter(m_LogFilePath, true);
                swNew.WriteLine("RPS Application Log file");
                swNew.Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// To write the Log Text
        /// </summary>
        public void WriteLog(string sClass, string sFunction, string slogText)
        {
            try
            {
                m_SWriter = new StreamWriter(m_LogFilePath, true);
                m_SWriter.Write(DateTime.Now.ToString());
                if (sClass != "")
                {
                    m_SWriter.Write(" : CLASS : " + sClass);
                }
                if (sFunction != "")
                {
                    // Padding shrinks in steps of eight characters, so longer names get fewer
                    // tabs: a 10-character name gets six tabs, a 50-character one gets one.
                    if (sFunction.Length < 8)
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t\t\t\t\t\t\t");
                    }
                    else if (sFunction.Length >= 8 && sFunction.Length < 16)
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t\t\t\t\t\t");
                    }
                    else if (sFunction.Length >= 16 && sFunction.Length < 24)
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t\t\t\t\t");
                    }
                    else if (sFunction.Length >= 24 && sFunction.Length < 32)
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t\t\t\t");
                    }
                    else if (sFunction.Length >= 32 && sFunction.Length < 40)
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t\t\t");
                    }
                    else if (sFunction.Length >= 40 && sFunction.Length < 48)
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t\t");
                    }
                    else
                    {
                        m_SWriter.Write(" : FUNCTION : " + sFunction + "\t");
                    }
                }
                m_SWriter.Write(" : ACTIVITY : ");
                m_SWriter.Write(slogText);
                m_SWriter.Write(m_SWriter.NewLine.ToString());
                m_SWriter.Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// To Write Exceptions
        /// </summary>
        public void WriteExceptionLog(Exception ex, string sClass, string sFunction)
        {
            try
            {
                m_SWriter = new StreamWriter(m_LogFilePath, true);
                // The first timestamp is written only when a class name is given, and only the
                // FUNCTION part ends that line, so without a function name the message continues
                // on the same line.
                if (sClass != "")
                {
                    m_SWriter.Write(DateTime.Now.ToString() + " : CLASS : " + sClass);
                }
                if (sFunction != "")
                {
                    m_SWriter.WriteLine(" : FUNCTION : " + sFunction);
                }
                m_SWriter.WriteLine(DateTime.Now.ToString() + " : EXCEPTION MESSAGE: " + ex.Message.ToString());
                m_SWriter.WriteLine(DateTime.Now.ToString() + " : EXCEPTION STACKTRACE: " + ex.StackTrace);

                m_SWriter.Close();
            }
            catch (Exception) { }
        }
    }
}
