/*
 * Moves panel data files between the SQL Server DAT tables and files in the install directory,
 * both of which are located through the machine's setup registry key. The CreateTempDat and
 * CreateTempDefDat methods read a record's Data column and hand it to WriteDatabaseIntoDat, which
 * writes a file; the Update and Add methods go the other way, reading a file back into a DAT row.
 * The failed-upgrade helpers tie these together: CheckForFailedPIFAccountAndCreateTempDAT extracts
 * a temp file and reports its name, and UpdatePIFAndDeleteDATFile later writes that file back and
 * removes it. Files are read and written as code page 1252 text, so the same bytes survive the
 * round trip. Connection strings come either from the registry or from caller-supplied server
 * details.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using BRATEZA.Encryption;

namespace BRATEZA.DatFileIntegration
{
    /// <summary>
    /// Stateless: every method opens its own connection and resolves paths again, so instances can
    /// be created freely.
    /// </summary>
    public class DatFileOperations
    {
        /// <summary>
        /// Overwrites (append is false) the named file under the install directory with the given
        /// text in code page 1252. The connection string argument is not read here.
        /// </summary>
        public void WriteDatabaseIntoDat(string data, string sSQLConnection, string sDatFileName)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(GetPath(sDatFileName), false, Encoding.GetEncoding(1252));
                sw.Write(data);
                sw.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public const string DB_STRING = "'" + "\r" + "\n" + "\u0003" + "crushICE" + "\u0002" + "'";
        /// <summary>
        /// Returns true only when at least one row with that GUID was deleted. Any failure,
        /// including a missing registry key, is swallowed and reported as false, so false does not
        /// tell a missing row from an error. A null GUID is sent as an empty string.
        /// </summary>
        public bool DeleteRecordFromPIFFailedTable(string panelGUID)
        {
            string connectionString = GetServerDBConnectString();
            string strDelete = "DELETE FROM PIFUpgrade_Failed_Panel_Records WHERE GUID = @guid";
            using (SqlConnection cnn = new SqlConnection(connectionString))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = new SqlCommand(strDelete, cnn);
                    cmd.Parameters.AddWithValue("@guid", panelGUID ?? "");
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    if (cnn != null)
                        cnn.Dispose();
                }
            }
        }

        /// <summary>
        /// Order matters: the file is written back before it is deleted. If the update throws, the
        /// delete is skipped, so the temp file stays on disk and false is returned. If the file is
        /// already gone, the update returns silently and the result is still true.
        /// </summary>
        public bool UpdatePIFAndDeleteDATFile(string panelGUID, string strtemppath)
        {
            string connectionString = GetServerDBConnectString();
            try
            {
                UpdateDATFileInDatabase(panelGUID, strtemppath, connectionString);
                DeleteTempDatFile(strtemppath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// On success the ref outputs carry the panel's old database version and the temp file name
        /// and path. On false, outputs may already be partly changed: the version values are set
        /// before CreateTempDat runs, so a failure there leaves them updated.
        /// </summary>
        public bool CheckForFailedPIFAccountAndCreateTempDAT(string panelGUID, ref int majorVersion, ref int minorVersion, ref int build, ref string sPanelPifDataFile, ref string strtemppath)
        {
            string connectionString = GetServerDBConnectString();
            string strSelect = "SELECT GUID,  Old_DBVersionNo FROM PIFUpgrade_Failed_Panel_Records WHERE GUID = @guid";

            string strReader = null;
            SqlDataReader dr = null;

            using (SqlConnection cnn = new SqlConnection(connectionString))
            {
                try
                {
                    cnn.Open();

                    SqlCommand cmd = new SqlCommand(strSelect, cnn);
                    cmd.Parameters.AddWithValue("@guid", panelGUID ?? "");
                    dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // Column 1 is Old_DBVersionNo. If several rows match, the last one
                            // read wins; a NULL value makes GetString throw, which ends in false.
                            strReader = dr.GetString(1);
                        }
                        dr.Close();

                        // Whitespace-only text passes this check but trims to empty, and the
                        // Version constructor then throws, giving false. A one-part value such as
                        // "4" also throws, because Version needs at least two parts.
                        if (strReader != "")
                        {
                            // For example "4.2.17" gives major 4, minor 2, build 17, while "4.2"
                            // gives build -1 because the part is absent.
                            Version panelDBVersion = new Version(strReader.Trim());
                            majorVersion = panelDBVersion.Major;
                            minorVersion = panelDBVersion.Minor;
                            build = panelDBVersion.Build;

                            // A fresh GUID name keeps concurrent extractions from overwriting each
                            // other's file; the name is relative and CreateTempDat places it under
                            // the install directory.
                            strtemppath = Guid.NewGuid().ToString() + ".dat";
                            sPanelPifDataFile = CreateTempDat(panelGUID, strtemppath, connectionString);
                            // The reader was already closed above; clearing it stops the finally
                            // block from closing it a second time.
                            dr = null;
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    if (dr != null)
                    {
                        dr.Close();
                    }
                    if (cnn.State == System.Data.ConnectionState.Open)
                    {
                        cnn.Close();
                        if (cnn != null)
                            cnn.Dispose();
                    }
                }
            }

        }
        /// <summary>
        /// Unlike the update methods, the path is used exactly as given and not resolved through
        /// GetPath. The source file is deleted whether the insert succeeds or fails, so the caller
        /// cannot retry from the same file.
        /// </summary>
        public void AddDATFileInDatabase(string id, string sDatFileName)
        {
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                StreamReader r = new StreamReader(sDatFileName, Encoding.GetEncoding(1252));
                string content = r.ReadToEnd();
                r.Close();

                myCon = new SqlConnection(GetServerDBConnectString());
                myCon.Open();
                myCmd = new SqlCommand("Insert Into DAT (GUID,Data)VALUES(@id, @Data)", myCon);
                myCmd.Parameters.AddWithValue("@id", id);
                myCmd.Parameters.AddWithValue("@Data", content);
                myCmd.ExecuteNonQuery();
                myCmd.Dispose();
                myCon.Close();
                if (File.Exists(sDatFileName))
                    File.Delete(sDatFileName);
            }
            catch (Exception ex)
            {
                if (myCon != null)
                { myCon.Close(); }
                if (myCmd != null)
                    myCmd.Dispose();
                if (File.Exists(sDatFileName))
                    File.Delete(sDatFileName);
                throw ex;
            }

        }
        /// <summary>
        /// A missing file makes this return with no database change. The statement only updates: if
        /// no DAT row has that GUID, nothing is written and no error is raised.
        /// </summary>
        public void UpdateDATFileInDatabase(string id, string sDatFileName)
        {
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                string path = GetPath(sDatFileName);
                if (!File.Exists(path))
                    return;

                StreamReader r = new StreamReader(path, Encoding.GetEncoding(1252));
                string content = r.ReadToEnd();
                r.Close();

                myCon = new SqlConnection(GetServerDBConnectString());
                myCon.Open();
                myCmd = new SqlCommand("update DAT set [Data]=@Buffer where [GUID]=@id", myCon);
                myCmd.Parameters.AddWithValue("@id", id);
                myCmd.Parameters.AddWithValue("@Buffer", content);
                myCmd.ExecuteNonQuery();
                myCmd.Dispose();
                myCon.Close();

            }
            catch (Exception ex)
            {
                if (myCmd != null)
                    myCmd.Dispose();
                if (myCon != null)
                    myCon.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Same update as the overload above, but it uses the caller's connection string. Any
        /// failure is rethrown as a plain Exception whose message embeds the original exception's
        /// text, so callers cannot catch the original exception type.
        /// </summary>
        public void UpdateDATFileInDatabase(string id, string sDatFileName, string connectionString)
        {
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                string path = GetPath(sDatFileName);
                if (!File.Exists(path))
                    return;

                StreamReader r = new StreamReader(path, Encoding.GetEncoding(1252));
                string content = r.ReadToEnd();
                r.Close();

                using (myCon = new SqlConnection(connectionString))
                {
                    myCon.Open();
                    myCmd = new SqlCommand("update DAT set [Data]=@Buffer where [GUID]=@id", myCon);
                    myCmd.Parameters.AddWithValue("@id", id);
                    myCmd.Parameters.AddWithValue("@Buffer", content);
                    myCmd.ExecuteNonQuery();
                    myCmd.Dispose();
                    myCon.Close();
                }
            }
            catch (Exception ex)
            {
                if (myCmd != null)
                    myCmd.Dispose();
                if (myCon != null)
                    myCon.Close();
                throw new Exception(
                    String.Format("RPS failed to update the update the Panel Records into Database. The exception details are given below\n'{0}' ", ex));
            }
        }
        /// <summary>
        /// Joins the registry InstallPath value, a doubled backslash and the file name. If the key
        /// or the InstallPath value is absent, the chained calls throw a NullReferenceException.
        /// </summary>
        public string GetPath(string sDatFileName)
        {
            return Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup\\", false).GetValue("InstallPath").ToString() + "\\\\" + sDatFileName;   
        }

        /// <summary>
        /// Only the first matching row is used. When no row matches, no file is written, but the
        /// resolved path is still returned, so it may point to no file or to an older one. A NULL
        /// Data value becomes an empty string and yields an empty file.
        /// </summary>
        public string CreateTempDat(string guid, string sDatFileName)
        {
            string sTempPath= null;
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                string myConString = null;
                SqlDataReader myReader = null;
                myConString = GetServerDBConnectString();
                myCon = new SqlConnection(myConString);
                myCon.Open();
                myCmd = new SqlCommand("Select Data from DAT where GUID = @guid", myCon);
                myCmd.Parameters.AddWithValue("@guid", guid ?? "");
                myReader = myCmd.ExecuteReader();
                
                if(myReader.HasRows)
                {
                    string sReaderResult = null;
                    if (myReader.Read())
                    {
                        sReaderResult = myReader[0].ToString();
                        WriteDatabaseIntoDat(sReaderResult, myConString, sDatFileName);
                        myCon.Close();
                        myCmd.Dispose();
                    }
                }
                myReader.Close();
                myCon.Close();
                sTempPath = GetPath(sDatFileName);
            }
            catch (Exception ex)
            {
                if (myCon != null)
                    myCon.Close();
                if (myCmd != null)
                    myCmd.Dispose();
                throw ex;
            }
            return sTempPath;
        }

        /// <summary>
        /// Same extraction as the overload above, but over the supplied connection; the using block
        /// releases the connection even when writing the file throws.
        /// </summary>
        public string CreateTempDat(string guid, string sDatFileName, string connectionString)
        {
            string sTempPath = null;
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                SqlDataReader myReader = null;
                using (myCon = new SqlConnection(connectionString))
                {
                    myCon.Open();
                    myCmd = new SqlCommand("Select Data from DAT where GUID = @guid", myCon);
                    myCmd.Parameters.AddWithValue("@guid", guid ?? "");
                    myReader = myCmd.ExecuteReader();

                    if (myReader.HasRows)
                    {
                        string sReaderResult = null;
                        if (myReader.Read())
                        {
                            sReaderResult = myReader[0].ToString();
                            WriteDatabaseIntoDat(sReaderResult, connectionString, sDatFileName);
                            myCon.Close();
                            myCmd.Dispose();
                        }
                    }
                    sTempPath = GetPath(sDatFileName);
                }
            }
            catch (Exception ex)
            {
                if (myCon != null)
                    myCon.Close();
                if (myCmd != null)
                    myCmd.Dispose();
                throw ex;
            }
            return sTempPath;
        }

        /// <summary>
        /// Extracts the default template for a panel type rather than a panel's own record. The
        /// integer is put into a quoted literal, so 7 produces PanelTypeID ='7'. As with
        /// CreateTempDat, the path is returned even when no row exists.
        /// </summary>
        public string CreateTempDefDat(int paneltypeid, string sDatFileName)
        {
            string sTempPath = null;
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                string myConString = null;
                SqlDataReader myReader = null;
                myConString = GetServerDBConnectString();
                myCon = new SqlConnection(myConString);
                myCon.Open();
                myCmd = new SqlCommand("Select Data from DefaultDat where PanelTypeID ='" + paneltypeid + "'", myCon);
                myReader = myCmd.ExecuteReader();

                if (myReader.HasRows)
                {
                    string sReaderResult = null;
                    if (myReader.Read())
                    {
                        sReaderResult = myReader[0].ToString();
                        WriteDatabaseIntoDat(sReaderResult, myConString, sDatFileName);
                        myCon.Close();
                        myCmd.Dispose();
                    }
                }
                myReader.Close();
                myCon.Close();
                myCmd.Dispose();
                sTempPath = GetPath(sDatFileName);
            }
            catch (Exception ex)
            {
                if (myCon != null)
                    myCon.Close();
                if (myCmd != null)
                    myCmd.Dispose();
                throw ex;
            }
            return sTempPath;
        }

        /// <summary>
        /// Resolves the name under the install directory; a missing file is not an error.
        /// </summary>
        public void DeleteTempDatFile(string sDatFileName)
        {
            try
            {
                string sPath = GetPath(sDatFileName);
                if (File.Exists(sPath))
                    File.Delete(sPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears every file in the install directory whose name matches temp_ua_*.dat. The first
        /// delete that fails stops the loop and rethrows, leaving the remaining matches in place.
        /// </summary>
        public void DeleteUnattendedTempDatFiles()
        {
            try
            {
                // Passing an empty name makes GetPath return the install directory itself, ending
                // in separators.
                var tempDatFilenames = Directory.EnumerateFiles(GetPath(""), "temp_ua_*.dat");
                foreach (var filename in tempDatFilenames)
                {
                    File.Delete(filename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the connection string from the setup registry key. The password, server, database
        /// and user values must all exist, even in Windows mode, or ToString throws.
        /// </summary>
        public static string GetServerDBConnectString()
        {
            string sPassword, sServerName, sDBName, sUserName, sRPSDBConnectString;
            try
            {
                RegistryKey rkView = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup\\", false);
                sPassword = rkView.GetValue("PassWord").ToString();
                // Each value is later wrapped in single quotes, so an embedded quote is doubled,
                // e.g. a'b becomes 'a''b'.
                sServerName = rkView.GetValue("ConnectionString").ToString().Replace("'", "''");
                sDBName = rkView.GetValue("DatabaseName").ToString().Replace("'", "''");
                sUserName = rkView.GetValue("UserName").ToString().Replace("'", "''");
                // A missing SQLMode value defaults to "0", meaning integrated security; any other
                // value selects SQL authentication.
                string sMode = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup\\", false).GetValue("SQLMode", "0").ToString();
                if (sMode == "0")//Windows Authentication
                {
                    sRPSDBConnectString = "Server='" + sServerName + "';Database='" + sDBName +"';Integrated Security=True;";
                }
                else
                {
                    // The stored password is decrypted first and its quotes are doubled only
                    // afterwards, so the escaping applies to the plain text.
                    string sDecPassword = new CCrypt().DecryptString(sPassword).Replace("'", "''");
                    sRPSDBConnectString = "Server='" + sServerName + "';Database='" + sDBName + "';Uid='" + sUserName + "';Pwd='" + sDecPassword + "';";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sRPSDBConnectString;
        }

        /// <summary>
        /// Builds the same two connection string forms from caller values. No quote doubling
        /// happens here, so any quote inside a value reaches the string unchanged.
        /// </summary>
        public static string GetServerDBConnectString(string sServerName, string sDbName, string sUserName, string sPassword, string sSQLMode)
        {
            try
            {
                if (sSQLMode == "0")//Windows Authentication
                {
                    return "Server='" + sServerName + "';Database='" + sDbName + "';Integrated Security=True;";
                }
                else
                {
                    return "Server='" + sServerName + "';Database='" + sDbName + "';Uid='" + sUserName + "';Pwd='" + sPassword + "';";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extracts a DAT record from a database named by the caller instead of the registry. The
        /// output file still goes under the install path read from the registry, so that key must
        /// exist.
        /// </summary>
        public string CreateTempDat(string guid, string sDatFileName, string sServerName, string sDbName, string sUserName, string sPassword, string sSQLMode)
        {
            string sTempPath = null;
            SqlConnection myCon = null;
            SqlCommand myCmd = null;
            try
            {
                string myConString = null;
                SqlDataReader myReader = null;
                myConString = GetServerDBConnectString(sServerName, sDbName, sUserName, sPassword, sSQLMode);
                myCon = new SqlConnection(myConString);
                myCon.Open();
                myCmd = new SqlCommand("Select Data from DAT where GUID = @guid", myCon);
                myCmd.Parameters.AddWithValue("@guid", guid ?? "");
                myReader = myCmd.ExecuteReader();

                if (myReader.HasRows)
                {
                    string sReaderResult = null;
                    if (myReader.Read())
                    {
                        sReaderResult = myReader[0].ToString();
                        WriteDatabaseIntoDat(sReaderResult, myConString, sDatFileName);
                        myCon.Close();
                        myCmd.Dispose();
                    }
                }
                myReader.Close();
                myCon.Close();
                myCmd.Dispose();
                sTempPath = GetPath(sDatFileName);
            }
            catch (Exception ex)
            {
                if (myCon != null)
                    myCon.Close();
                if (myCmd != null)
                    myCmd.Dispose();
                throw ex;
            }
            return sTempPath;
        }
    }
}
