/*
 * Gathers static helpers used across the program: host and IPv4 checks, character and number
 * validation, a CRC over byte arrays, database-presence checks driven by CGlobalSettings, panel
 * lock queries against the server database, and date-time parsing and scheduling arithmetic. The
 * four format getters read the current user's regional settings from the registry on first use and
 * keep the text in static fields, so later calls return the cached text even if the settings
 * change. IsValidHost_IPAddress builds on IsWholeNumber and IsNumberWithinRange, and
 * ConvertCustomToPCFormat uses IsWholeNumber to spot an AM/PM marker.
 */
using System;

using System.Text;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Net.Mail;
using System.Data.OleDb;

using System.Globalization;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using RPSM;
namespace BRATEZA.GlobalSettings
{
    public class CUtility
    {
        #region Variables
        /// <summary>
        /// Caches for the format getters; an empty string means the value has not been loaded yet.
        /// </summary>
        public static string m_sDateTimeFormatWithoutSec = "";
        public static string m_sDateTimeFormatWithoutYearAndSec = "";
        public static string m_sPCDateTimeFormat = "";
        public static string m_sTimeFormatWithoutSec = "";
        /// <summary>
        /// Characters not allowed in file names; the magic-panel set also excludes the space.
        /// </summary>
        public const string INVALID_CHARACTERS_FOR_FILE_NAME = @"\/:*?""<>|'";
        public const string INVALID_CHARACTERS_FOR_MAGIC_PANEL_FILE_NAME = @"\/:*?""<> |'";
        #endregion
        public CUtility()
        {
        }
        /// <summary>
        /// Passes bCheckHost true, for which IsValidHost_IPAddress returns true before looking at
        /// the text, so any input gives true.
        /// </summary>
        public static bool IsValidHost(string sIPAddress)
        {
           
                return IsValidHost_IPAddress(sIPAddress, true);
           
        }

        /// <summary>
        /// Accepts dotted IPv4 text, or any text whose first dot-separated part holds a non-digit,
        /// which is treated as a host name.
        /// </summary>
        public static bool IsValidIPAddress(string sIPAddress)
        {
           
                return IsValidHost_IPAddress(sIPAddress, false);
           
        }
        /// <summary>
        /// Runs each byte through CRC16.CalcCRC16GV4, starting from 7439 and feeding each result
        /// into the next step. The 16-bit result comes back as two bytes in machine byte order, low
        /// byte first on little-endian Windows. An empty array never calls the step and yields two
        /// zero bytes, not the start value.
        /// </summary>
        public static byte[] GetCRC(byte[] input)
        {
            int crc = 0;
            int origCRC = 7439;
            byte temp;
            CRC16 oCRC = new CRC16();

            for (int i = 0; i < input.Length; i++)
            {
                temp = input[i];
                oCRC.CalcCRC16GV4(origCRC, temp, out crc);
                origCRC = crc;
            }
            return BitConverter.GetBytes((UInt16)crc);
        }

        /// <summary>
        /// Gives every control, nested ones included, a font that holds all Unicode scripts, at
        /// its own size and style.
        /// </summary>
        public static void SetUniCodeFont(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                control.Font = new System.Drawing.Font("Arial Unicode MS", control.Font.Size, control.Font.Style);
                SetUniCodeFont(control.Controls);
            }
        }

        #region private methods
        private static bool IsValidHost_IPAddress(string sIPAddress, bool bCheckHost)
        {
            try
            {
                if (bCheckHost)
                    return true;

                string[] ipparts;
                // A null address throws NullReferenceException here, which the FormatException
                // handler does not catch.
                ipparts = sIPAddress.Split(".".ToCharArray());

                if (sIPAddress.EndsWith("."))
                    return false;

                if ((ipparts.Length == 1) & bCheckHost)
                    return true;

                try
                {
                    //check whether the given address it numeric or a host name
                    if (!(IsWholeNumber(ipparts[0])))
                        return true;
                }
                catch
                {
                    return true;
                }

                if (ipparts.Length == 4)
                {
                    foreach (string ipPart in ipparts)
                    {
                        // An empty part, as in "1..2.3", fails the parse inside
                        // IsNumberWithinRange and so rejects the address.
                        if (!(IsNumberWithinRange(ipPart, 0, 255)))
                            return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (FormatException e)
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Bounds are inclusive; empty, null, non-numeric or out-of-Int32 text returns false
        /// instead of throwing.
        /// </summary>
        public static bool IsNumberWithinRange(string sNumber, int nMinValue, int nMaxValue)
        {
            try
            {
                if ((Int32.Parse(sNumber) >= nMinValue) && (Int32.Parse(sNumber) <= nMaxValue))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Each character of sExpression must occur somewhere in sValidCharacters, and an empty
        /// expression returns true; "12a" checked against "0123456789" fails at "a".
        /// </summary>
        public static bool IsValidCharacters(string sExpression, string sValidCharacters)
        {
            string sTempString;

            for (int nCount = 0; nCount < sExpression.Length; nCount++)
            {
                sTempString = sExpression.Substring(nCount, 1);
                if (sValidCharacters.IndexOf(sTempString, 0) == -1)
                    return false;
            }
            return true;

        }

        /// <summary>
        /// For the Access type both files must exist. For any other type the result only reports
        /// whether the temp DAT folder exists. Along the way, a missing audit file makes it copy
        /// Auditlog.mdb and AuditCon.mdb from that folder into the audit folder, creating the
        /// folder and overwriting copies already there. Any exception, such as a denied copy,
        /// returns false.
        /// </summary>
        public static bool CheckDBExists()
        {
            string sTempDB;
            string sMasterDB;
            sTempDB = CGlobalSettings.GetTempDATFolder() + CGlobalSettings.DBName;
            sMasterDB = CGlobalSettings.GetFolderValue(FolderType.Audit) + "\\" + CGlobalSettings.AuditName;

            if (CGlobalSettings.GetFolderValue(FolderType.DBType) == "Access")
            {
                if (File.Exists(sTempDB) && File.Exists(sMasterDB))
                    return true;
                else
                    return false;
            }
            else
            {
                try
                {
                    bool retVal = Directory.Exists(CGlobalSettings.GetTempDATFolder());

                    if (!File.Exists(sMasterDB))
                    {
                        String sFilename = "Auditlog.mdb";
                        String sConfigFilename = "AuditCon.mdb";
                        String sCurDir = CGlobalSettings.GetTempDATFolder();
                        String sDestDir = CGlobalSettings.GetFolderValue(FolderType.Audit);
                        String sCur = System.IO.Path.Combine(sCurDir, sFilename);
                        String sDest = System.IO.Path.Combine(sDestDir, sFilename);
                        String sConfigCur = System.IO.Path.Combine(sCurDir, sConfigFilename);
                        String sConfigDest = System.IO.Path.Combine(sDestDir, sConfigFilename);

                        if (!Directory.Exists(sDestDir))
                            Directory.CreateDirectory(sDestDir);

                        // Each copy is skipped when its source is absent, so a missing source is
                        // not treated as an error.
                        if (File.Exists(sCur))
                            File.Copy(sCur, sDest, true);
                        if (File.Exists(sConfigCur))
                            File.Copy(sConfigCur, sConfigDest, true);
                    }
                    return retVal;
                }
                catch (Exception e)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Only the ODBC type is checked: it fails when the connection string or the SQL database
        /// name is empty. Every other type returns true, and an exception while reading settings
        /// returns false.
        /// </summary>
        public static bool CheckSQLSettings()
        {
            try
            {
                if (CGlobalSettings.GetFolderValue(FolderType.DBType) == "ODBC")
                {
                    if (CGlobalSettings.GetFolderValue(FolderType.ConnectionString) == "" || CGlobalSettings.GetFolderValue(FolderType.SQLDatabaseName) == "")
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string for an unset DateTime, found by comparing its default text, and
        /// for year 1899 or 99; any other value comes back in the current culture's default text
        /// form.
        /// </summary>
        public static string ValidateDateTime(DateTime dtVal, string sFormat)
        {
            DateTime dtDummy = new DateTime();
            string sDummy = dtDummy.ToString();
            if (dtVal.ToString() == sDummy)
                return "";
            else
                if (dtVal.Year == 1899 || dtVal.Year == 99)
                    return "";
                else
                    return dtVal.ToString();
        }

        /// <summary>
        /// Convert characters which are not supported by Crystal Report
        /// into ASCII character "?"
        /// </summary>
        /// <param name="sInputString"></param>
        /// <returns></returns>
        public static string ConvertSpecialChars(string sInputString)
        {
            // Replace changes every copy of the character at once and keeps the length, so the
            // index loop stays aligned; "aé中" gives "aé?", since é is 233 and 中 is above 255.
            for (int i = 0; i < sInputString.Length; i++)
            {
                char[] achInput = sInputString.Substring(i, 1).ToCharArray();
                if (achInput[0] > 255)
                {
                    sInputString = sInputString.Replace(achInput[0], '?');
                }
            }
            return sInputString;
        }

        /// <summary>
        /// Get GUID (System ID)
        /// </summary>
        /// <returns></returns>
        public static string GetGUID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Replace certain characters in a string
        /// An example character can be '|'
        /// </summary>
        /// <param name="CharsToBeReplaced"></param>
        /// <param name="sOriginalString"></param>
        /// <returns></returns>
        public static string ReplaceCharacters(char[] CharsToBeReplaced, string sOriginalString)
        {
            // Replacing {'|'} in "a|b" gives "a[|]b"; a character listed twice in
            // CharsToBeReplaced is wrapped twice, as "[|][|]".
            string sReplaced = "";

            for (int i = 0; i < sOriginalString.Length; i++)
            {
                bool bCharFound = true;

                for (int j = 0; j < CharsToBeReplaced.Length; j++)
                {
                    if (sOriginalString[i] == CharsToBeReplaced[j])
                    {
                        sReplaced += "[" + sOriginalString[i].ToString() + "]";
                        bCharFound = false;
                    }
                }

                if (bCharFound)
                    sReplaced += sOriginalString[i].ToString();
            }

            return sReplaced;
        }

        public static bool IsProcessRunning(string sProcessName)
        {
            bool bIsRunning = false;
            // Process.GetProcessesByName expects the name without the .exe extension.
            if (System.Diagnostics.Process.GetProcessesByName(sProcessName).Length != 0)
            {
                bIsRunning = true;
            }
            return bIsRunning;
        }

        /// <summary>
        /// "LockPanel" counts lock rows for the panel held by any other operator; "UnlockPanel"
        /// counts unlock rows for the panel whatever the operator, and any count above zero returns
        /// true. Another value of sLockOrUnlock leaves the command null, and the exception from
        /// using it is rethrown.
        /// </summary>
        public static bool IsPanelLocked(string sPanelGUID, string sOperatorGUID, string sLockOrUnlock)
        {
            SqlConnection cnnSqlAdo = null;
            SqlCommand cmdLockUnlock = null;

            try
            {
                cnnSqlAdo = new SqlConnection(CGlobalSettings.GetServerDBConnectString());
                cnnSqlAdo.Open();

                if (sLockOrUnlock.Equals("LockPanel"))
                {
                    cmdLockUnlock = new SqlCommand("Select count(*) from LockPanel where PanelGUID = @PanelGUID "
                        + "AND OperatorGUID != @OperatorGUID", cnnSqlAdo);
                    // AddWithValue with a null value would leave the parameter unsupplied, so null
                    // GUIDs are bound as empty strings.
                    cmdLockUnlock.Parameters.AddWithValue("@PanelGUID", sPanelGUID ?? string.Empty);
                    cmdLockUnlock.Parameters.AddWithValue("@OperatorGUID", sOperatorGUID ?? string.Empty);
                }
                else if (sLockOrUnlock.Equals("UnlockPanel"))
                {
                    cmdLockUnlock = new SqlCommand("Select count(*) from UnlockPanel where PanelGUID = @PanelGUID", cnnSqlAdo);
                    cmdLockUnlock.Parameters.AddWithValue("@PanelGUID", sPanelGUID ?? string.Empty);
                }

                // count(*) comes back as an int, which this cast expects.
                if ((int)cmdLockUnlock.ExecuteScalar() == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }
            finally
            {
                // The connection is closed and the command disposed on every path, the rethrow
                // included.
                if (cnnSqlAdo != null)
                    cnnSqlAdo.Close();
                if (cmdLockUnlock != null)
                    cmdLockUnlock.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the panel's unlock row is at least 4 minutes old by DATEDIFF in
        /// minutes against the server clock; 3 minutes gives false. With several rows only the
        /// first returned counts. With none, ExecuteScalar returns null, the int cast throws, and
        /// the error reaches the caller.
        /// </summary>
        public static bool IsUnlockFalse(string sPanelGUID)
        {
            SqlConnection cnnSqlAdo = null;
            SqlCommand cmdLockUnlock = null;

            try
            {
                cnnSqlAdo = new SqlConnection(CGlobalSettings.GetServerDBConnectString());
                cnnSqlAdo.Open();

                cmdLockUnlock = new SqlCommand("select DATEDIFF(minute,Date, getdate()) from UnlockPanel where PanelGUID = @PanelGUID", cnnSqlAdo);
                cmdLockUnlock.Parameters.AddWithValue("@PanelGUID", sPanelGUID ?? string.Empty);


                //if exists... return true
                if ((int)cmdLockUnlock.ExecuteScalar() >= 4)
                    return true;
                else
                    return false;
            }
            catch (Exception oException)
            {
                throw oException;
            }
            finally
            {
                if (cnnSqlAdo != null)
                    cnnSqlAdo.Close();
                if (cmdLockUnlock != null)
                    cmdLockUnlock.Dispose();
            }
        }

        /// <summary>
        /// Convert Customized Date format to PC's format
        /// </summary>
        /// <param name="sDateTime">Custromized/grid datetime</param>
        /// <param name="sFormat">Customzied datetime format</param>
        /// <param name="oPCFormatDateTime">PC's format datetime</param>
        /// <returns>Conversion successful or not</returns>
        public static bool ConvertCustomToPCFormat(string sDateTime, string sFormat, out DateTime oPCFormatDateTime)
        {
            // Parts are split on the installed UI culture's date and time separators, a space, '/'
            // and ':'. The year is always part 2, and hour, minute and second are parts 3 to 5;
            // sFormat only decides whether day or month comes first. "25/12/2023 3:45 PM" with
            // "dd/MM/yyyy h:mm tt" splits into 25, 12, 2023, 3, 45 and PM, giving 2023-12-25
            // 15:45:00.
            oPCFormatDateTime = new DateTime();
            Int16 nDay = 0, nMonth = 1, nHour = 0, nMin = 0, nSec = 0, nPM = 0;
            try
            {
                // Empty input counts as success and leaves the default DateTime.
                if (sDateTime == "")
                {
                    return true;
                }

                char[] chSplitter = new char[5];
                chSplitter[0] = '/';
                chSplitter[1] = ':';
                chSplitter[2] = ' ';
                chSplitter[3] = '/';
                chSplitter[4] = ':';

                // Only the first character of each separator is used, and it overwrites slots 0
                // and 1; slots 3 and 4 keep '/' and ':', so those always split as well.
                char[] chDate = CultureInfo.InstalledUICulture.DateTimeFormat.DateSeparator.ToCharArray();
                chSplitter[0] = chDate[0];
                char[] chTime = CultureInfo.InstalledUICulture.DateTimeFormat.TimeSeparator.ToCharArray();
                chSplitter[1] = chTime[0];

                // A format whose first field starts with lowercase "d" is day-first, with day in
                // part 0 and month in part 1; anything else, such as "MM/dd/yyyy", is month-first.
                if (sFormat.Split(chSplitter)[0].StartsWith("d"))
                {
                    nMonth = 1;
                    nDay = 0;
                }
                else
                {
                    nMonth = 0;
                    nDay = 1;
                }

                string[] sCustomDateTime = sDateTime.Split(chSplitter);


                // "AM"/"PM" is expected as the last part, after the minutes or seconds. "PM" adds
                // 12 only to hours below 12, so "12 PM" stays 12, while "12 AM" becomes 0.
                string sMarker = (sCustomDateTime.Length > 5 && !IsWholeNumber(sCustomDateTime[sCustomDateTime.Length - 1])) ? sCustomDateTime[sCustomDateTime.Length - 1] : "";
                if (String.Compare(sMarker, "PM", true) == 0)
                {
                    nPM = 12;
                }
                if (sCustomDateTime.Length >= 4)
                {
                    nHour = Int16.Parse(sCustomDateTime[3]);
                    if (nHour < 12)
                        nHour = (Int16)(nHour + nPM);
                    else if (nHour == 12 && String.Compare(sMarker, "AM", true) == 0)
                        nHour = 0;
                }
                if (sCustomDateTime.Length >= 5)
                {
                    nMin = Int16.Parse(sCustomDateTime[4]);
                }
                // When part 5 is an AM/PM marker and no seconds are given, the number test keeps
                // seconds at 0.
                if (sCustomDateTime.Length >= 6 && IsWholeNumber(sCustomDateTime[5]))
                {
                    nSec = Int16.Parse(sCustomDateTime[5]);
                }

                // Two-digit years pivot at 70: "05" becomes 2005 and "85" becomes 1985; longer
                // years are kept as given.
                int nYear = Int16.Parse(sCustomDateTime[2]);
                if (nYear < 100)
                {
                    if (nYear < 70)
                    {
                        nYear = 2000 + nYear;
                    }
                    else
                    {
                        nYear = 1900 + nYear;
                    }
                }

                oPCFormatDateTime = new DateTime(nYear, Int16.Parse(sCustomDateTime[nMonth]),
                    Int16.Parse(sCustomDateTime[nDay]), nHour, nMin, nSec);
                return true;
            }
            catch (Exception oException)
            {
                // Any parse failure, missing part or out-of-range component, such as month 13,
                // ends here with false and the default DateTime.
                oPCFormatDateTime = new DateTime();
                return false;
            }

        }

        /// <summary>
        /// Type 0 adds a day, 2 a week and 3 a calendar month, where AddMonths clamps to the
        /// month's last day, so 31 January gives the end of February; any value other than 0 to 3
        /// gives the day before TodayStart.
        /// </summary>
        public static void CalculateNextProcessDate(int TimeWindowType, DateTime TodayStart, byte DayOfWeekMask, ref DateTime NextProcessDate)
        {
            //-1: Impossible. NextProcessDate supposed to be evaluated as current day
            // 0: Daily
            // 1: Day of the week
            //2: Weekly
            //3: Monthly

            Double InterVal = -1;
            switch (TimeWindowType)
            {
                case 0:
                    InterVal = 1;
                    NextProcessDate = TodayStart.AddDays(1);
                    break;

                case 2:
                    InterVal = 1;
                    NextProcessDate = TodayStart.AddDays(7);
                    break;

                case 3:
                    InterVal = 1;
                    NextProcessDate = TodayStart.AddMonths(1);
                    break;
                case 1:

                    bool bNextDayFound = false;
                    InterVal = 1;

                    // For type 1, bit x of DayOfWeekMask is tested for x from the day after today
                    // up to 7, then from 1 up to today, adding one day for each unset bit; bit 0
                    // is never tested. On a Monday (index 1) with only bit 3 set, bit 2 is unset
                    // (interval 2) and bit 3 is set, giving Wednesday. With no bit from 1 to 7
                    // set, the interval ends at 8 days.
                    byte CurrDayIndex = (byte)TodayStart.DayOfWeek;
                    for (int x = CurrDayIndex + 1; x < 8; x++)
                        if ((byte)(DayOfWeekMask & (byte)Math.Pow(2, x)) > 0)
                        {
                            bNextDayFound = true;
                            break;
                        }
                        else
                            InterVal++;

                    if (!bNextDayFound)
                        for (int x = 1; x <= CurrDayIndex; x++)
                            if ((byte)(DayOfWeekMask & (byte)Math.Pow(2, x)) > 0)
                            {
                                bNextDayFound = true;
                                break;
                            }
                            else
                                InterVal++;


                    NextProcessDate = TodayStart.AddDays(InterVal);
                    break;

                default:
                    InterVal = -1;
                    NextProcessDate = TodayStart.AddDays(-1);
                    break;
            }

        }

        /// <summary>
        /// When start is later than stop, the window crosses midnight. Start 22:00 and stop 06:00
        /// at 23:00 give today 22:00 to tomorrow 06:00; at 05:00 they give yesterday 22:00 to
        /// today 06:00.
        /// </summary>
        public static void CalculateStartStop(DateTime dtCurrentDT, TimeSpan tStartTime, TimeSpan tStopTime, ref DateTime dtStartDT, ref DateTime dtStopDT)
        {
            DateTime dtCurrentDate = dtCurrentDT.Date;
            TimeSpan tCurrentTime = dtCurrentDT.TimeOfDay;

            // A current time equal to the stop time, or at or after 23:59:59, falls to the second
            // branch and takes the window that ended today.
            TimeSpan MidNightTime = new TimeSpan(23, 59, 59);
            //compare start and stop time
            if (tStartTime.CompareTo(tStopTime) == 1)
            {
                if (((tCurrentTime.CompareTo(tStopTime) == 1) && (tCurrentTime.CompareTo(MidNightTime) == -1)))
                {
                    dtStartDT = dtCurrentDate.Add(tStartTime);
                    dtStopDT = dtCurrentDate.AddDays(1).Add(tStopTime);
                    return;
                }
                else
                {
                    dtStartDT = dtCurrentDate.AddDays(-1).Add(tStartTime);
                    dtStopDT = dtCurrentDate.Add(tStopTime);
                    return;
                }
            }
            else
            {
                // When start is not later than stop, both ends fall on the current date even if
                // the current time lies outside them; equal times give an empty window.
                dtStartDT = dtCurrentDate.Add(tStartTime);
                dtStopDT = dtCurrentDate.Add(tStopTime);
            }
        }

        /// <summary>
        /// Get Date-Time Format without seconds
        /// </summary>
        /// <returns></returns>
        public static string GetDateTimeFormatWithoutSec()
        {
            try
            {
                //Only once, after that read from the memory...
                if (m_sDateTimeFormatWithoutSec == "")
                {
                    // Joins the current user's short date and time formats and strips the time
                    // separator plus "ss": "dd/MM/yyyy" and "HH:mm:ss" with separator ":" give
                    // "dd/MM/yyyy HH:mm". A missing key or value throws inside the try, and "g",
                    // the general short date and time pattern, is returned instead.
                    RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Control Panel\International\", false);
                    object osTime = regKey.GetValue("sTime");

                    m_sDateTimeFormatWithoutSec = regKey.GetValue("sShortDate").ToString() + " " + regKey.GetValue("sTimeFormat").ToString();
                    m_sDateTimeFormatWithoutSec = m_sDateTimeFormatWithoutSec.Replace(osTime.ToString() + "ss", "");
                }

                return m_sDateTimeFormatWithoutSec;
            }
            catch
            {
                return "g";
            }
        }

        /// <summary>
        /// Get Date-Time Format without seconds and year -- 
        /// </summary>
        /// <returns></returns>
        public static string GetDateTimeFormatWithoutYearAndSec()
        {
            string sDateTimeFormatWithoutYear = "";

            try
            {
                //Only once, after that read from the memory...
                if (m_sDateTimeFormatWithoutYearAndSec == "")
                {
                    string[] sSplitDT;

                    RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Control Panel\International\", false);
                    string sDate = regKey.GetValue("sDate").ToString();
                    sDateTimeFormatWithoutYear = regKey.GetValue("sShortDate").ToString();
                    // The short date is split on the date separator and parts beginning with
                    // lowercase "y" are dropped. "dd/MM/yyyy" with "/" builds "dd/MM/", which the
                    // trim turns into "dd/MM"; "yyyy-MM-dd" with "-" gives "MM-dd".
                    sSplitDT = sDateTimeFormatWithoutYear.Split(sDate.ToCharArray());

                    //Replace all
                    sDateTimeFormatWithoutYear = "";

                    for (int x = 0; x < sSplitDT.Length; x++)
                    {
                        if (!(sSplitDT[x].StartsWith("y")))
                        {
                            sDateTimeFormatWithoutYear += sSplitDT[x] + sDate;
                        }
                    }

                    //Remove the last character
                    sDateTimeFormatWithoutYear = sDateTimeFormatWithoutYear.TrimEnd(sDate.ToCharArray());

                    object osTime = regKey.GetValue("sTime");

                    m_sDateTimeFormatWithoutYearAndSec = sDateTimeFormatWithoutYear + " " + regKey.GetValue("sTimeFormat").ToString();
                    m_sDateTimeFormatWithoutYearAndSec = m_sDateTimeFormatWithoutYearAndSec.Replace(osTime.ToString() + "ss", "");
                }

                return m_sDateTimeFormatWithoutYearAndSec;
            }
            catch
            {
                return "g";
            }
        }

        /// <summary>
        /// Get the time format without seconds
        /// </summary>
        /// <returns></returns>
        public static string GetTimeFormatWithoutSec()
        {
            try
            {
                //Only once, after that read from the memory...
                if (m_sTimeFormatWithoutSec == "")
                {
                    RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Control Panel\International\", false);
                    object osTime = regKey.GetValue("sTime");

                    // Same seconds removal as the date-time getters; on failure "T", the long time
                    // pattern, is returned.
                    m_sTimeFormatWithoutSec = regKey.GetValue("sTimeFormat").ToString();
                    m_sTimeFormatWithoutSec = m_sTimeFormatWithoutSec.Replace(osTime.ToString() + "ss", "");
                }

                return m_sTimeFormatWithoutSec;
            }
            catch
            {
                return "T";
            }
        }

        /// <summary>
        /// Keeps the seconds, unlike the other getters, and caches the joined short date and time
        /// format.
        /// </summary>
        public static string GetPCDateTimeFormat()
        {
            try
            {
                if (m_sPCDateTimeFormat == "")
                {
                    RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Control Panel\International\", false);

                    m_sPCDateTimeFormat = regKey.GetValue("sShortDate").ToString() + " " + regKey.GetValue("sTimeFormat").ToString();
                }

                return m_sPCDateTimeFormat;
            }
            catch
            {
                return "g";
            }
        }

        #region 
        /// <summary>
        /// This method accepts a string as an input and returns true if the string 
        /// contains only the digits 0 to 9. 
        /// It will return false if the string contains any other characters. 
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsWholeNumber(string strNumber)
        {
            // Only ASCII digits count; an empty string holds no non-digit and returns true, and
            // null makes IsMatch throw ArgumentNullException.
            System.Text.RegularExpressions.Regex objNotWholePattern = new System.Text.RegularExpressions.Regex("[^0-9]");
            return !objNotWholePattern.IsMatch(strNumber);
        }
        #endregion
    }
}
