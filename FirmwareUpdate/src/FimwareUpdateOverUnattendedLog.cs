/*
 * Keeps one shared logger for firmware updates run unattended, which appends timestamped entries
 * to a log file whose folder is read from the local machine registry. GetInstance must be called
 * first: on its first call it builds the file path and writes a header line if the file does not
 * exist yet. Every call also archives the file once it grows past 1 GiB, then starts a fresh file.
 * WriteLog and WriteExceptionLog open the file in append mode for each entry and drop any I/O
 * error silently.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace FirmwareUpdate
{
    public class FimwareUpdateOverUnattendedLog
    {
        /// <summary>
        /// Static, so the path resolved on the first GetInstance call is shared by every later
        /// write; it stays null if the registry key is absent.
        /// </summary>
        static string m_sLogFileName;
        StreamWriter sWriter;
        static FimwareUpdateOverUnattendedLog m_soCLogFileManager;

        public static FimwareUpdateOverUnattendedLog GetInstance()
        {
            if (m_soCLogFileManager == null)
            {
                m_soCLogFileManager = new FimwareUpdateOverUnattendedLog();
                try
                {
                    // Opened read-only; a missing key gives null rather than an exception, so no
                    // path is built and the file-creation step below ends in the catch.
                    RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup", false);
                    if(key != null)
                    {
                        // An empty or absent value throws, jumping straight to the catch, so no
                        // header file is created.
                        m_sLogFileName = Convert.ToString(key.GetValue("RPSPath", ""));
                        if (!string.IsNullOrEmpty(m_sLogFileName))
                            m_sLogFileName += @"\Logs\FirmwareUpdateOverUnattended.Log";
                        else
                            throw new Exception();
                    }

                    if (!File.Exists(m_sLogFileName))
                    {
                        using (StreamWriter writer = new StreamWriter(m_sLogFileName, true))
                        {
                            writer.WriteLine("RPS Firmware Update Over Unattended Log File");
                            writer.Close();
                        }
                    }
                }
                catch (Exception excep)
                {
                }
            }
            if (File.Exists(m_sLogFileName))
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(m_sLogFileName);
                    // The limit is 1024 * 1024 * 1024 = 1,073,741,824 bytes, checked on every
                    // GetInstance call, not just the first.
                    if (fileInfo.Length > 1024 * 1024 * 1024)
                    {
                        int day = DateTime.Now.Day;
                        int month = DateTime.Now.Month;
                        int hour = DateTime.Now.Hour;
                        int minute = DateTime.Now.Minute;
                        // The backup name is day, month, four-digit year, hour and minute, each
                        // padded to two digits except the year; day 5, month 3, hour 9, minute 7
                        // gives "0503" + year + "0907" + ".log".
                        string logFile = Path.Combine(Path.GetDirectoryName(m_sLogFileName),
                                                        "FirmwareUpdateOverUnattended_Backup_");
                        logFile += day <= 9 ? "0" + day.ToString() : day.ToString();
                        logFile += (month <= 9) ? "0" + month.ToString() : month.ToString();
                        logFile += DateTime.Now.Year.ToString();
                        logFile += hour <= 9 ? "0" + hour.ToString() : hour.ToString();
                        logFile += minute <= 9 ? "0" + minute.ToString() : minute.ToString();
                        logFile += ".log";
                        File.Move(m_sLogFileName, logFile);
                        // Recreates the original path with the header so later writes start a new
                        // file.
                        using (StreamWriter writer = new StreamWriter(m_sLogFileName, true))
                        {
                            writer.WriteLine("RPS Firmware Update Over Unattended Log File");
                            writer.Close();
                        }
                    }
                }
                catch (Exception excep)
                {
                }
            }
            return m_soCLogFileManager;
        }

        public void WriteLog(string sClass, string sFunction, string slogText)
        {
            try
            {
                // Append mode creates the file if it is missing, so entries still go through when
                // the header step failed.
                using (sWriter = new StreamWriter(m_sLogFileName, true))
                {
                    sWriter.Write(System.DateTime.Now.ToString());
                    // Empty class or function names are left out of the line entirely.
                    if (sClass != "")
                        sWriter.Write(" : CLASS : " + sClass);

                    if (sFunction != "")
                        sWriter.Write(" : FUNCTION : " + sFunction);

                    sWriter.Write(" : ACTIVITY : ");
                    sWriter.Write(slogText);
                    sWriter.Write(sWriter.NewLine.ToString());

                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }


        public void WriteExceptionLog(Exception ex, string sClass, string sFunction)
        {
            try
            {
                using (sWriter = new StreamWriter(m_sLogFileName, true))
                {
                    // When sClass is empty the timestamp is skipped too, so the function part
                    // starts the line without one.
                    if (sClass != "")
                        sWriter.Write(System.DateTime.Now.ToString() + " : CLASS : " + sClass);

                    if (sFunction != "")
                        sWriter.WriteLine(" : FUNCTION : " + sFunction);

                    // Message and stack trace each get their own timestamped line.
                    sWriter.WriteLine(System.DateTime.Now.ToString() + " : EXCEPTION MESSAGE: " + ex.Message.ToString());
                    sWriter.WriteLine(System.DateTime.Now.ToString() + " : EXCEPTION STACKTRACE: " + ex.StackTrace.ToString());

                    sWriter.Close();
                }
            }
            catch (Exception exception)
            {

            }
        }        

    }

}
