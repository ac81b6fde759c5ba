using DotRas;
using BRATEZA;
using BRATEZA.DataStorage;
using BRATEZA.Encryption;
using BRATEZA.GlobalSettings;
using BRATEZA.UTIL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace CyveDex
{
    /// <summary>
    /// Service/Wrapper class for VPN operations.
    /// </summary>    
    public class VPNService
    {
        #region Constants

        /// <summary>
        /// Constant specifying the VPN root node.
        /// </summary>
        public const string Root = "RPSSettings";

        /// <summary>
        /// Constant specifying the VPN root node.
        /// </summary>
        public const string VPNRootNode = "VPNSettings";

        /// <summary>
        /// Constant specifying the VPN node.
        /// </summary>
        public const string VPNNode = "VPNConnection";

        /// <summary>
        /// Constant specifying the VPN ID node.
        /// </summary>
        public const string VPNIDNode = "VPNID";

        /// <summary>
        /// Constant specifying the VPN Connection Name node.
        /// </summary>
        public const string VPNConnectionNameNode = "ConnectionName";

        /// <summary>
        /// Constant specifying the VPN Name node.
        /// </summary>
        public const string VPNNameNode = "VPNName";

        /// <summary>
        /// Constant specifying the VPN User Name node.
        /// </summary>
        public const string VPNUserNameNode = "UserName";

        /// <summary>
        /// Constant specifying the VPN Password node.
        /// </summary>
        public const string VPNPasswordNode = "Password";

        /// <summary>
        /// Constant specifying the VPN root node path.
        /// </summary>
        public const string VPNRootNodePath = "//" + VPNRootNode;
        #endregion
        /// <summary>
        /// Object for Reading the Resource Manger
        /// </summary>
        BRATEZA.CResourceManger m_oResourceManger;
        /// <summary>
        /// Communication object created by the background worker.
        /// </summary>
        object tempCommObject;
        /// <summary>
        /// ProgID of the COM class that bgw_DoWork instantiates; CreateNew stores it before
        /// starting the worker, so the worker reads the value given to the current call.
        /// </summary>
        string dllName;
        /// <summary>
        /// Worker created fresh in each CreateNew call and dropped again in that call's finally
        /// block.
        /// </summary>
        BackgroundWorker bgw;
        #region Properties

        /// <summary>
        /// Gets and sets the configuration path.
        /// </summary>
        public string ConfigPath
        {
            // The XML methods read this path at call time; with it left empty, XmlTextReader and
            // XmlDocument.Load fail, which GetVPNConnections turns into an empty list and the
            // other XML methods report as false or rethrow.
            get
            {
                return m_sConfigPath;
            }
            set
            {
                m_sConfigPath = value;
            }
        }

        #endregion
        #region Attributes

        /// <summary>
        /// Object for the cellular service
        /// </summary>
        private Cellular m_ws;

        /// <summary>
        /// Array for storing created VPN connections
        /// </summary>
        ArrayList arrVPN;

        /// <summary>
        /// Object for the encryption crypt. 
        /// </summary>
        CCrypt m_oEncryption;

        /// <summary>
        /// Shared across calls of WriteUnattendedDebguLog: each call opens it, and that call's
        /// finally block closes it and sets it back to null, so it is only non-null while one call
        /// runs.
        /// </summary>
        private StreamWriter sWriter = null;
        /// <summary>
        /// A boolean specifying if the user should create the VPN
        /// connection or not.
        /// </summary>
        public bool bDelete_VPN = true; 
        /// <summary>
        /// Result code of CreateNew: reset to 1 at the start of each call and set to 0 by the
        /// worker or by CreateNew itself when creating the object fails.
        /// </summary>
        private int error = 1; //default=1
        /// <summary>
        /// Signalled by bgw_DoWork when it finishes, whether it succeeded or not, to release the
        /// wait in CreateNew.
        /// </summary>
        AutoResetEvent resetEvent = new AutoResetEvent(false);
        /// <summary>
        /// Backing field of ConfigPath; starts empty.
        /// </summary>
        string m_sConfigPath = string.Empty;
        #endregion

        /// <summary>
        /// Address family chosen in EnableRoutesInPbkFile to pick which route encoding is written;
        /// IPV4 is the fallback when the address does not parse.
        /// </summary>
        public enum IPVersion
        {
            IPV4,
            IPV6,
        }

        #region constructor

        /// <summary>
        /// constructor.
        /// </summary>
        public VPNService()
        {
            // Nothing here reads the config file, so arrVPN stays empty until GetVPNConnections or
            // GetVPNConnectionCount is called.
            m_ws = new Cellular();
            m_oEncryption = new CCrypt();
            arrVPN = new ArrayList();
        }

        #endregion
        #region VPN Configuration Service methods
        #region GetVPNConnections
        /// <summary>
        /// Method to get the VPN connection count.
        /// </summary>
        /// <returns>VPN connection count</returns>
        public int GetVPNConnectionCount()
        {
            // Get the updated VPN connections 
            GetVPNConnections();
            // Counts the list just read, so the count and the indexes later passed to
            // GetVPNConnectionData agree only while no other call rebuilds arrVPN in between.
            return arrVPN.Count;
        }

        /// <summary>
        /// Method to get the VPN connection data.
        /// </summary>
        /// <param name="index">Index for the VPN</param>
        /// <param name="vpnid">VPN ID</param>
        /// <param name="vpnConn">VPN Conection Name</param>
        /// <param name="vpnName">VPN Name</param>
        /// <param name="uName">User Name</param>
        /// <param name="vpnPassword">VPN Password</param>
        public void GetVPNConnectionData(int index, ref string vpnid, ref string vpnConn, ref string vpnName, ref string uName, ref string vpnPassword)
        {
            if (arrVPN != null)
            {
                // Valid indexes run from 0 to Count - 1; with three records, index 3 fails this
                // test and every ref argument keeps the value the caller passed in.
                if (arrVPN.Count > 0 && index <= arrVPN.Count - 1)
                {
                    // The list holds only CVPNData objects added by ReadVPNSettings, so the cast
                    // matches; VPNServerName was filled from the VPNName element.
                    CVPNData data = (CVPNData)arrVPN[index];
                    vpnid = data.VPNID;
                    vpnConn = data.VPNConnectionName;
                    vpnName = data.VPNServerName;
                    uName = data.VPNUserName;
                    vpnPassword = data.VPNPassword;
                }
            }
        }

        /// <summary>
        /// Method to Get the VPN Connections
        /// </summary>
        public ArrayList GetVPNConnections()
        {
            // A fresh list on each call means records removed from the file do not linger, and a
            // read that fails part way leaves only the records parsed before the failure.
            arrVPN = new ArrayList();
            // XmlTextReader streams the file forward, so records are collected in document order
            // and that order becomes the index order used by GetVPNConnectionData.
            XmlTextReader reader = new XmlTextReader(m_sConfigPath);
            try
            {
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.

                            switch (reader.Name)
                            {
                                // The RPSSettings and VPNSettings wrappers need no handling;
                                // MoveToElement leaves the reader on the element it is already on,
                                // and the loop goes on reading into their children.
                                case Root:
                                    {
                                        reader.MoveToElement();
                                        break;
                                    }
                                case VPNRootNode:
                                    {
                                        reader.MoveToElement();
                                        break;
                                    }
                                case VPNNode:
                                    {
                                        // ReadOuterXml returns the whole VPNConnection element
                                        // with its children as a string and moves the reader past
                                        // its end tag, so the child elements are parsed only by
                                        // ReadVPNSettings and not by this loop.
                                        ReadVPNSettings(reader.ReadOuterXml());
                                        break;
                                    }
                            }
                            break;
                    }
                }
                return arrVPN;
            }
            catch (Exception ex)
            {
                // A missing file, an unreadable path, malformed XML or a failed decryption lands
                // here; the caller gets the records read before the error, which is an empty list
                // when the file could not be opened.
                return arrVPN;
            }
            finally
            {
                // Sits in finally so the file handle is released on both return paths above.
                reader.Close();
                reader = null;
            }
        }
        #region ReadVPNSettings
        /// <summary>
        /// Method to read the VPN settings.
        /// </summary>
        /// <param name="strXML">XML settings of VPN</param>
        private void ReadVPNSettings(string strXML)
        {
            // Every value starts empty, so an element missing from the record yields an empty
            // string rather than null.
            string vpnID = string.Empty;
            string VPNConnectionName = string.Empty;
            string VPNName = string.Empty;
            string VPNUserName = string.Empty;
            string VPNPassword = string.Empty;
            // Add settings so that it can be edited, deleted or used.
            using (XmlTextReader reader = new XmlTextReader(new StringReader(strXML)))
            {
                // Elements are matched by name at any depth inside the fragment; if a name
                // repeats, the later occurrence overwrites the earlier one.
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.
                            switch (reader.Name)
                            {
                                case VPNIDNode:
                                    {
                                        // ReadString returns the text content of the current
                                        // element, for example 3 for a VPNID element holding 3.
                                        vpnID = reader.ReadString();
                                        break;
                                    }
                                case VPNConnectionNameNode:
                                    {
                                        VPNConnectionName = reader.ReadString();
                                        break;
                                    }
                                case VPNNameNode:
                                    {
                                        VPNName = reader.ReadString();
                                        break;
                                    }
                                case VPNUserNameNode:
                                    {
                                        VPNUserName = reader.ReadString();
                                        break;
                                    }
                                case VPNPasswordNode:
                                    {
                                        // The file holds the password as EncryptString stored it
                                        // in CreateVPNData or ModifyVPNData, so the list keeps
                                        // what DecryptString returns; an exception here leaves
                                        // this method and ends the read in the catch of
                                        // GetVPNConnections.
                                        VPNPassword = m_oEncryption.DecryptString(reader.ReadString());
                                        break;
                                    }
                            }
                            break;
                    }
                }
            }

            // A record with no VPNID, or an empty one, is dropped entirely, because the ID is the
            // key that ModifyVPNData and DeleteVPNData match on.
            if (vpnID != string.Empty)
            {
                CVPNData data = CVPNData.Create();
                data.VPNID = vpnID;
                data.VPNConnectionName = VPNConnectionName;
                data.VPNServerName = VPNName;
                data.VPNUserName = VPNUserName;
                data.VPNPassword = VPNPassword;
                // Set to false because the object was just built from what the file holds.
                data.Dirty = false;

                if (arrVPN != null)
                {
                    arrVPN.Add(data);
                }
            }
        }
        #endregion
        #endregion

        #region ModifyVPNData
        /// <summary>
        /// Method to Modify the VPN Data.
        /// </summary>
        /// <param name="vpnData">VPN Data to be modified</param>
        public void ModifyVPNData(CVPNData vpnData)
        {
            XmlDocument xDoc = new XmlDocument();
            try
            {
                // Loads the whole file, changes the matching record in memory and writes the whole
                // file back with Save.
                xDoc.Load(m_sConfigPath);

                // The XPath //VPNSettings finds the first VPNSettings element anywhere in the
                // document; if there is none, root is null, the next line throws, and the catch
                // rethrows to the caller.
                XmlNode root = xDoc.SelectSingleNode(VPNRootNodePath);
                // An empty VPNSettings element skips both the search and the save, leaving the
                // file untouched.
                if (root.HasChildNodes)
                {
                    XmlNodeList nodeList = root.SelectNodes(VPNNode);
                    if (nodeList != null && nodeList.Count > 0)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            // Both IDs are trimmed before comparing, so " 7 " in the file matches
                            // "7" from the caller; the comparison is case-sensitive, only the
                            // first match is changed, and a record lacking a VPNID child throws
                            // here.
                            if (node.SelectSingleNode(VPNIDNode).InnerText.Trim() == vpnData.VPNID.Trim())
                            {
                                // Each target child must already exist; SelectSingleNode gives
                                // null for a missing one and setting InnerText then throws, so
                                // earlier fields change only in memory and the file is not saved.
                                node.SelectSingleNode(VPNConnectionNameNode).InnerText = vpnData.VPNConnectionName;
                                node.SelectSingleNode(VPNNameNode).InnerText = vpnData.VPNServerName;
                                node.SelectSingleNode(VPNUserNameNode).InnerText = vpnData.VPNUserName;
                                // Encrypted before storing so that ReadVPNSettings can decrypt it
                                // on the next read.
                                node.SelectSingleNode(VPNPasswordNode).InnerText = m_oEncryption.EncryptString(vpnData.VPNPassword);
                                break;
                            }
                        }
                    }
                    // Save runs whether or not an ID matched, so a call with an unknown ID writes
                    // the file back with its records unchanged.
                    xDoc.Save(m_sConfigPath);
                }
            }
            catch
            {
                // Rethrowing leaves load, lookup and save failures for the caller to handle.
                throw;
            }
            finally
            {
                xDoc = null;
            }
        }
        #endregion

        #region CreateNew
        /// <summary>
        /// Creates an instance of the COM class named by the ProgID vDllInfo on a BackgroundWorker
        /// thread and waits here up to 120 seconds for it. Returns 1 with CComm set to the new
        /// object on success, and 0 with CComm null when the worker or this method fails. After the
        /// wait, CComm takes whatever tempCommObject holds at that moment, or null.
        /// </summary>
        public int CreateNew(ref object CComm, string vDllInfo)
        {
            error = 1;
            // A fresh, unsignalled event for each call, so the wait below ends on this run's Set
            // or on the timeout.
            resetEvent = new AutoResetEvent(false);
            dllName = vDllInfo;
            try
            {
                // Run a background thread to find out the settings.
                bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
                bgw.WorkerSupportsCancellation = true;
                bgw.RunWorkerAsync();
                // Blocks the calling thread until bgw_DoWork calls Set or 120 seconds pass; the
                // code after it runs the same way in both cases.
                resetEvent.WaitOne(TimeSpan.FromSeconds(120));
                if (tempCommObject != null)
                {
                    CComm = tempCommObject;
                }
                else
                {
                    CComm = null;
                }
            }
            catch (Exception e)
            {
                error = 0; //default=1
                CComm = null;
            }
            finally
            {
                if (bgw != null)
                {
                    // CancelAsync only raises the worker's cancellation request and does not stop
                    // its thread; the reference is dropped either way.
                    bgw.CancelAsync();
                    bgw = null;
                }
            }
            // 1 unless the worker or the catch above set error to 0.
            return error;
        }

        /// <summary>
        /// Runs on a thread-pool thread started by RunWorkerAsync and hands its result back only
        /// through the tempCommObject and error fields.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // GetTypeFromProgID looks the ProgID up in the registry and returns null for an
                // unknown one; CreateInstance then throws on the null type, and the catch turns
                // that into error 0.
                System.Type myType1 = Type.GetTypeFromProgID(dllName);

                tempCommObject = Activator.CreateInstance(myType1);
            }
            catch (Exception e)
            {
                error = 0;//default=1
                tempCommObject = null;
            }
            finally
            {
                // Set sits in finally so CreateNew is released on success and failure alike
                // instead of waiting out the full 120 seconds.
                resetEvent.Set();
            }
        }
        #endregion
        #region Clear_Records_From_LockandUnlock_Table
        /// <summary>
        /// Deletes the LockPanel rows and then the UnlockPanel rows that match both the panel GUID
        /// and the operator GUID. The ref counts are written only when a delete removes at least
        /// one row, so a caller should set them, for example to 0, before the call. Errors are
        /// swallowed; if the second delete fails, the first has already run and its count is
        /// already set.
        /// </summary>
        public void ClearRecordsFromLockAndUnlockTable(string panelGUID ,string unattendedOperator,ref int lockPanelRowsEffected,ref int unlockPanelRowsEffected )
        {
            try
            {
                string sDBConnection = CGlobalSettings.GetServerDBConnectString();
                string deleteLockPanelUnattendedQuery = "DELETE FROM LockPanel WHERE PanelGUID = @PanelGUID AND OperatorGUID = @OperatorGUID"; 
                string deleteUnlockPanelUnattendedQuery = "DELETE FROM UnlockPanel WHERE PanelGUID = @PanelGUID AND OperatorGUID = @OperatorGUID";

                using (SqlConnection dbConnection = new SqlConnection(sDBConnection))
                {
                    try
                    {
                        dbConnection.Open();
                        SqlCommand deleteLockCommand = new SqlCommand(deleteLockPanelUnattendedQuery, dbConnection);
                        // Null arguments become empty strings so each parameter carries a value,
                        // which then matches only rows whose GUID column holds an empty string.
                        deleteLockCommand.Parameters.AddWithValue("@PanelGUID", panelGUID ?? string.Empty);
                        deleteLockCommand.Parameters.AddWithValue("@OperatorGUID", unattendedOperator ?? string.Empty);
                        int deleteRowEffected = deleteLockCommand.ExecuteNonQuery();
                        if (deleteRowEffected > 0)
                        {
                            // Left untouched when nothing was deleted; when 3 LockPanel rows go,
                            // the caller sees 3.
                            lockPanelRowsEffected = deleteRowEffected;
                        }
                        SqlCommand deleteUnlockCommand = new SqlCommand(deleteUnlockPanelUnattendedQuery, dbConnection);
                        deleteUnlockCommand.Parameters.AddWithValue("@PanelGUID", panelGUID ?? string.Empty);
                        deleteUnlockCommand.Parameters.AddWithValue("@OperatorGUID", unattendedOperator ?? string.Empty);
                        int deleteUnlockRowEffected = deleteUnlockCommand.ExecuteNonQuery();
                        if (deleteUnlockRowEffected > 0)
                        {
                            unlockPanelRowsEffected = deleteUnlockRowEffected;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips the UnlockPanel delete when opening the connection
                        // or the LockPanel delete failed; the finally block still disposes the
                        // connection.
                        return;
                    }
                    finally
                    {
                        if (dbConnection != null)
                        {
                            dbConnection.Dispose();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region GetUnattested Status
        /// <summary>
        /// Reads UnattendedStatus from the Panel row whose GUID matches and returns it as an int,
        /// or -1 when there is no such row, the column is NULL, the text is not an integer, or any
        /// database call fails.
        /// </summary>
        public int GetUnattendedStatus(string panelGUID)
        {
            try
            {
                string sDBConnection = CGlobalSettings.GetServerDBConnectString();
                string getPanelStatus = "SELECT UnattendedStatus FROM dbo.Panel WHERE GUID = @PanelGUID";

                using (SqlConnection dbConnection = new SqlConnection(sDBConnection))
                {
                    using (SqlCommand myCommand = new SqlCommand(getPanelStatus, dbConnection))
                    {
                        myCommand.Parameters.AddWithValue("@PanelGUID", panelGUID ?? string.Empty);
                        if (dbConnection.State == ConnectionState.Closed)
                        {
                            dbConnection.Open();
                        }
                        object SQLResult = myCommand.ExecuteScalar();
                        // A null result means no row matched; DBNull.Value means the row exists
                        // but the column is NULL.
                        if (SQLResult != null && SQLResult != System.DBNull.Value)
                        {
                            // ExecuteScalar yields the first column of the first row; a stored 2
                            // becomes "2" and then 2, while a value such as "A" makes int.Parse
                            // throw and the catch return -1.
                            return int.Parse(Convert.ToString(SQLResult));
                        }
                        else
                        {
                            return -1;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion

        #region Check if Worklist contains Network Panels
        /// <summary>
        /// Returns true when WorkList has at least one row for the given time window, and false
        /// when it has none or the query fails; the query selects every PanelGUID for that window
        /// and only whether a first row exists is looked at.
        /// </summary>
        public bool CheckForNetworkPanels(string TimeWindowGUID)
        {
            try
            {
                string sDBConnection = CGlobalSettings.GetServerDBConnectString();
                string CheckNetworkPanel = "SELECT PanelGUID FROM WorkList WHERE TimeWindowGUID = @TimeWindowGUID;";

                using (SqlConnection dbConnection = new SqlConnection(sDBConnection))
                {

                    if (dbConnection.State == ConnectionState.Closed)
                    {
                        dbConnection.Open();
                    }

                    using (SqlCommand myCommand = new SqlCommand(CheckNetworkPanel, dbConnection))
                    {
                        myCommand.Parameters.AddWithValue("@TimeWindowGUID", TimeWindowGUID ?? string.Empty);
                        SqlDataReader dbReader;
                        dbReader = myCommand.ExecuteReader();
                        // HasRows answers without reading any row; the reader is closed before
                        // returning in both branches, ahead of the connection's disposal by the
                        // using block.
                        if (dbReader.HasRows)
                        {
                            dbReader.Close();
                            return true;
                        }
                        else
                        {
                            dbReader.Close();
                            return false;
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region Check if time window contains cloud panels
        /// <summary>
        /// This function used to check whether worklist contains cloud panels for the specified timewindow
        /// </summary>
        /// <param name="TimeWindowGUID"></param>
        /// <returns></returns>
        public bool CheckForCloudTimeWindow(string TimeWindowGUID)
        {
            try
            {
                string sDBConnection = CGlobalSettings.GetServerDBConnectString();
                // Grouping by the one filtered TimeWindowGUID gives at most one group, and HAVING
                // keeps it only when some row has UnattendedCloud = '1'; for three rows holding
                // '0', '1' and '0' the sum is 1 and one row comes back, while an all-'0' window or
                // one with no rows returns nothing.
                string CheckCloudPanel = "SELECT TimeWindowGUID FROM WorkList WHERE TimeWindowGUID = @TimeWindowGUID GROUP BY TimeWindowGUID HAVING SUM(CASE WHEN UnattendedCloud = '1' THEN 1 ELSE 0 END) > 0;";

                using (SqlConnection dbConnection = new SqlConnection(sDBConnection))
                {

                    if (dbConnection.State == ConnectionState.Closed)
                    {
                        dbConnection.Open();
                    }

                    using (SqlCommand myCommand = new SqlCommand(CheckCloudPanel, dbConnection))
                    {
                        myCommand.Parameters.AddWithValue("@TimeWindowGUID", TimeWindowGUID ?? string.Empty);
                        SqlDataReader dbReader;
                        dbReader = myCommand.ExecuteReader();
                        // A returned row means at least one worklist entry of the window is
                        // flagged, so the result is true; no row, or any exception, gives false.
                        if (dbReader.HasRows)
                        {
                            dbReader.Close();
                            return true;
                        }
                        else
                        {
                            dbReader.Close();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region Clear Records from Lock and Unlock Table During RPS Restart
        /// <summary>
        /// Works like ClearRecordsFromLockAndUnlockTable without the panel filter, removing every
        /// LockPanel and then every UnlockPanel row held by the operator. The ref counts are set
        /// only when a delete removes rows, all errors are swallowed, and the UnlockPanel delete is
        /// skipped when the LockPanel delete throws.
        /// </summary>
        public void ClearRecordsDuringRestart( string unattendedOperator, ref int lockPanelRowsEffected, ref int unlockPanelRowsEffected)
        {
            try
            {
                string sDBConnection = CGlobalSettings.GetServerDBConnectString();
                string deleteLockPanelUnattendedQuery = "DELETE FROM LockPanel WHERE OperatorGUID = @OperatorGUID";
                string deleteUnlockPanelUnattendedQuery = "DELETE FROM UnlockPanel WHERE OperatorGUID = @OperatorGUID";

                using (SqlConnection dbConnection = new SqlConnection(sDBConnection))
                {
                    try
                    {
                        dbConnection.Open();
                        SqlCommand deleteLockCommand = new SqlCommand(deleteLockPanelUnattendedQuery, dbConnection);
                        deleteLockCommand.Parameters.AddWithValue("@OperatorGUID", unattendedOperator ?? string.Empty);
                        int deleteRowEffected = deleteLockCommand.ExecuteNonQuery();
                        if (deleteRowEffected > 0)
                        {
                            lockPanelRowsEffected = deleteRowEffected;
                        }
                        SqlCommand deleteUnlockCommand = new SqlCommand(deleteUnlockPanelUnattendedQuery, dbConnection);
                        deleteUnlockCommand.Parameters.AddWithValue("@OperatorGUID", unattendedOperator ?? string.Empty);
                        int deleteUnlockRowEffected = deleteUnlockCommand.ExecuteNonQuery();
                        if (deleteUnlockRowEffected > 0)
                        {
                            unlockPanelRowsEffected = deleteUnlockRowEffected;
                        }
                    }
                    catch (Exception ex)
                    {
                        return;
                    }
                    finally
                    {
                        if (dbConnection != null)
                        {
                            dbConnection.Dispose();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion 

        #region DeleteVPNData
        /// <summary>
        /// Method to delete a VPN Data.
        /// </summary>
        /// <param name="vpnID">ID of the VPN Data to be deleted.</param>
        /// <returns>A boolean specifying if the deletion is successful.</returns>
        public bool DeleteVPNData(string vpnID)
        {
            // Stays false unless a record was removed, so a missing ID and a failure look the same
            // to the caller.
            bool isSuccess = false;
            XmlDocument xDoc = new XmlDocument();
            try
            {
                xDoc.Load(m_sConfigPath);
                // If the file has no VPNSettings element, root is null, HasChildNodes throws, and
                // the catch returns false.
                XmlNode root = xDoc.SelectSingleNode(VPNRootNodePath);
                if (root.HasChildNodes)
                {
                    XmlNodeList nodeList = root.SelectNodes(VPNNode);
                    if (nodeList != null && nodeList.Count > 0)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            // Trimmed, case-sensitive ID comparison as in ModifyVPNData; a
                            // VPNConnection without a VPNID child throws here and the method
                            // returns false without saving.
                            if (node.SelectSingleNode(VPNIDNode).InnerText.Trim() == vpnID.Trim())
                            {
                                // The loop breaks right after RemoveChild, so the node list is not
                                // walked again after the document changed, and only the first
                                // record with this ID is removed.
                                root.RemoveChild(node);
                                isSuccess = true;
                                break;
                            }
                        }
                    }
                    // Saved even when nothing matched, as in ModifyVPNData.
                    xDoc.Save(m_sConfigPath);
                }
            }
            catch
            {                
                // Load, lookup and save failures are reported through the return value instead of
                // an exception.
                return isSuccess;
            }
            finally
            {
                xDoc = null;
            }
            return isSuccess;
        }
        #endregion

        #region CreateVPNData
        /// <summary>
        /// Method to create a VPN Data.
        /// </summary>
        /// <param name="vpnData">A VPN Data to be created.</param>
        public void CreateVPNData(CVPNData vpnData)
        {            
            XmlDocument xDoc = new XmlDocument();
            try
            {
                // Loads the file, appends a new VPNConnection element under the first VPNSettings
                // element and saves; exceptions are rethrown to the caller.
                xDoc.Load(m_sConfigPath);
                // A file without VPNSettings gives a null root, AppendChild below throws, and
                // nothing is saved.
                XmlNode root = xDoc.SelectSingleNode(VPNRootNodePath);

                // Children are added as VPNID, ConnectionName, VPNName, UserName, Password, the
                // names ReadVPNSettings and ModifyVPNData look up; no check is made for an
                // existing VPNID, so a repeated ID adds a second record, and ModifyVPNData and
                // DeleteVPNData reach the first one in document order.
                XmlElement vpnNode = xDoc.CreateElement(VPNNode);
                                
                XmlElement elemVPNID = xDoc.CreateElement(VPNIDNode);
                elemVPNID.InnerText = vpnData.VPNID;
                vpnNode.AppendChild(elemVPNID);

                XmlElement elemVPNConnectionName = xDoc.CreateElement(VPNConnectionNameNode);
                elemVPNConnectionName.InnerText = vpnData.VPNConnectionName;
                vpnNode.AppendChild(elemVPNConnectionName);

                XmlElement elemVPNName = xDoc.CreateElement(VPNNameNode);
                elemVPNName.InnerText = vpnData.VPNServerName;
                vpnNode.AppendChild(elemVPNName);

                XmlElement elemVPNUserName = xDoc.CreateElement(VPNUserNameNode);
                elemVPNUserName.InnerText = vpnData.VPNUserName;
                vpnNode.AppendChild(elemVPNUserName);

                XmlElement elemVPNPassword = xDoc.CreateElement(VPNPasswordNode);
                // Stored encrypted; ReadVPNSettings decrypts it when the file is read back.
                elemVPNPassword.InnerText = m_oEncryption.EncryptString(vpnData.VPNPassword);                
                vpnNode.AppendChild(elemVPNPassword);

                root.AppendChild(vpnNode);
                xDoc.Save(m_sConfigPath);
            }
            catch
            {
                throw;
            }
            finally
            {
                xDoc = null;
            }
        }
        #endregion
#endregion

        #region ConnectToVPN
        /// <summary>
        /// Method to connect to VPN
        /// </summary>
        /// <param name="VPN">VPN Name</param>
        /// <param name="user">User name to the VPN </param>
        /// <param name="password">Password to the VPN</param>
        /// <returns>Status of the VPN connection.</returns>        
        public Cellular.VPNConnectStatus ConnectToVPN(string VPN, string user, string password)
        {
            //wait cursor
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //connect to VPN interface
            return m_ws.ConnectToVPN(VPN, user, password);
        }
        #endregion

        #region Disconnect From VPN
        /// <summary>
        /// Method to disconnect from VPN
        /// </summary>
        /// <param name="VPN">VPN Name</param>
        public void DisconnectFromVPN(string VPN)
        {
            try
            {
                // Hangs up through Cellular first; on Windows versions other than 10 it then
                // empties the helper batch file that AddRouteForWin7Or8 fills, so the route
                // command written for the last VPN is gone from it.
                m_ws.DisconnectFromVPN(VPN);
                if (!IsWindows10())
                {
                    // The helper file lives in a BRATEZA folder under the path CGlobalSettings
                    // returns for the Windows folder, the same path AddRouteForWin7Or8 writes to.
                    string filePath = CGlobalSettings.GetFolderValue(FolderType.WINDOWS) + "\\BRATEZA\\RPSVPNHelper.bat";
                    if (File.Exists(filePath))
                    {
                        // The file is emptied rather than deleted, and only when it already
                        // exists.
                        File.WriteAllText(filePath, string.Empty);
                    }
                }
            }
            catch
            {
                // Failures from Cellular or from the file write reach the caller.
                throw;
            }
        }
        #endregion

        #region CreateVPNSetup
        /// <summary>
        /// Method to create VPN setup
        /// </summary>
        /// <param name="connectionName">Connection Name of VPN</param>
        /// <param name="vpn">VPN Name</param>        
        /// <param name="isVPNRecieved">Specifies if the VPN was received; no overwrite prompt is shown then.</param>
        /// <param name="ipAddress">IP address to route through the VPN</param>
        /// <returns>Status of the VPN setup creation.</returns>
        public VPNSetupCreationStatus CreateVPNSetup(string connectionName, string vpn, bool isVPNRecieved, string ipAddress)
        {
            //Create a VPN setup
            RasPhoneBook rasPhoneBook = new RasPhoneBook();
            // Holds the phone book that ends up holding or receiving the entry; the finally block
            // passes it to EnableRoutesInPbkFile, and while it is still empty, as on the
            // DUPLICATE_VPN return, File.Exists fails there and no route is written.
            string phoneBookPath = string.Empty;
            try
            {
                // Fetched here for the text of the overwrite prompt below.
                m_oResourceManger = CResourceManger.GetInstance();
                RasEntry vpnCurrentUserEntry = null;
                RasEntry vpnDefaultUserEntry = null;

                // Look for the entry in the current user's phone book.
                try
                {
                    using (rasPhoneBook = new RasPhoneBook())
                    {
                        // Failures reading the current user's phone book are ignored and count as
                        // no entry there; the all-users lookup below has no such guard, so its
                        // failure ends in ERROR.
                        rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
                        vpnCurrentUserEntry = rasPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                    }
                }
                catch (Exception) { }

                // Look for the entry in the all users phone book.
                using (rasPhoneBook = new RasPhoneBook())
                {
                    rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));
                    vpnDefaultUserEntry = rasPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                }

                // A new, unopened phone book, opened below on the book that holds the entry, or on
                // the all-users book when neither does.
                rasPhoneBook = new RasPhoneBook();
                // An entry of the same name in both books is reported as DUPLICATE_VPN without
                // touching either.
                if (vpnCurrentUserEntry != null && vpnDefaultUserEntry != null)
                {
                    return VPNSetupCreationStatus.DUPLICATE_VPN;
                }                                              
                else if (vpnCurrentUserEntry != null)
                {
                    rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
                    phoneBookPath = rasPhoneBook.Path;
                }
                else
                {
                    rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));
                    phoneBookPath = rasPhoneBook.Path;
                }
                RasEntry rasEntry;

                // Looked up again in the book just opened; with no existing entry in either book
                // this is null and the code goes straight to creating one.
                rasEntry = rasPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                if (rasEntry != null) // Entry Exists
                {
                    // When the VPN settings were not received, a matching entry is kept as it is
                    // and a differing one is replaced only with the user's consent.
                    if (!isVPNRecieved)
                    {
                        // An entry matches when its name equals vpn and its PhoneNumber, which
                        // CreateVpnEntry below fills from connectionName, equals connectionName.
                        if (rasEntry.Name == vpn && rasEntry.PhoneNumber == connectionName)
                        {
                            // Marks that the entry found was kept as it was.
                            bDelete_VPN = false;
                            return VPNSetupCreationStatus.SUCCESS;
                        }
                        else
                        {
                            // Ask the user whether the existing entry should be overwritten
                            if (CMessageBox.Show(m_oResourceManger.GetResourceString("RPS_SPI_026", "A Windows VPN Connection exists with the same name.  Continue to overwrite the current Windows VPN Connection?"), "Panel Connection", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                // Answering No keeps the differing entry and still returns
                                // SUCCESS, with bDelete_VPN false as in the matching case.
                                bDelete_VPN = false;
                                return VPNSetupCreationStatus.SUCCESS;
                            }
                        }
                    }
                    // Reached only when isVPNRecieved is true or the user chose to overwrite; in
                    // the second case the entry already differs, so this branch returns only for a
                    // received VPN whose entry already matches, and sets bDelete_VPN true.
                    if (rasEntry.Name == vpn && rasEntry.PhoneNumber == connectionName)
                    {
                        bDelete_VPN = true;
                        return VPNSetupCreationStatus.SUCCESS;
                    }
                    // The old entry is removed only after any live connection using it is hung up;
                    // a failure in either step returns DELETION_FAILED and nothing new is created.
                    try
                    {
                        // Remove connection if already found.
                        RasConnection con = RasConnection.GetActiveConnections().Where(t => t.EntryName == vpn).FirstOrDefault();
                        if (con != null)
                        {
                            con.HangUp();
                        }
                        rasEntry.Remove();
                    }
                    catch
                    {
                        return VPNSetupCreationStatus.DELETION_FAILED;
                    }
                }
                // The new entry goes into the all-users phone book, even when the replaced one was
                // in the current user's book.
                using (rasPhoneBook = new RasPhoneBook())
                {
                    rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));

                    rasEntry = rasPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                    // The first RAS device of type Vpn is used; with none installed no entry is
                    // added, yet the method still returns SUCCESS and bDelete_VPN keeps its
                    // previous value.
                    RasDevice device = RasDevice.GetDevices().Where(t => t.DeviceType == RasDeviceType.Vpn).FirstOrDefault();

                    if (device != null)
                    {
                        // connectionName becomes the entry's PhoneNumber, which the matching
                        // checks above compare on the next call.
                        rasEntry = RasEntry.CreateVpnEntry(vpn, connectionName, RasVpnStrategy.Default, device);
                        // Optional encryption, MS-CHAP v2 required and CHAP not required; SetUpVPN
                        // creates its entries with different settings.
                        rasEntry.EncryptionType = RasEncryptionType.Optional;
                        rasEntry.EntryType = RasEntryType.Vpn;
                        rasEntry.Options.RequireMSChap2 = true;
                        rasEntry.Options.RequireChap = false;
                        rasEntry.Options.RemoteDefaultGateway = false;//VPN Split Tunelling: Open VPN to only RPS_HOST_IP address.
                        // IPv6 traffic is likewise kept off the VPN by default, so only the route
                        // written for this entry sends traffic through it.
                        rasEntry.Options.IPv6RemoteDefaultGateway = false;
                        rasPhoneBook.Entries.Add(rasEntry);
                        // Points phoneBookPath at the all-users book so the finally block writes
                        // the route into the file that now holds the entry.
                        phoneBookPath = rasPhoneBook.Path;
                        bDelete_VPN = true;
                    }
                }

                try
                {
                    using (rasPhoneBook = new RasPhoneBook())
                    {
                        rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
                    }
                }
                catch (Exception) { }

                // SUCCESS here covers a newly created entry as well as the case where no VPN
                // device was found.
                return VPNSetupCreationStatus.SUCCESS;
            }
            catch (UnauthorizedAccessException ex)
            {
                // Both catches map any failure, including denied access to the all-users phone
                // book, to ERROR.
                return VPNSetupCreationStatus.ERROR;
            }
            catch (Exception ex)
            {
                return VPNSetupCreationStatus.ERROR;
            }
            finally
            {
                // Runs after every return above, including DUPLICATE_VPN, DELETION_FAILED and
                // ERROR; only Windows 10 gets phone-book routes, since other versions use the
                // batch file from AddRouteForWin7Or8.
                if (IsWindows10())
                {
                    EnableRoutesInPbkFile(phoneBookPath, vpn, ipAddress);
                }
                // Disposes the instance rasPhoneBook refers to at this point.
                rasPhoneBook.Dispose();
            }
        }

        /// <summary>
        /// Reads ProductName under HKLM SOFTWARE\Microsoft\Windows NT\CurrentVersion and tests it
        /// for the text "Windows 10"; a missing key or value throws inside the try and counts as
        /// false.
        /// </summary>
        private static bool IsWindows10()
        {
            try
            {
                return ((string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion").GetValue("ProductName")).Contains("Windows 10");
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// On Windows versions other than 10, writes one netsh command that adds a host route for
        /// the panel through the named VPN interface, replacing any earlier content of the helper
        /// batch file. On Windows 10 it does nothing, as CreateVPNSetup puts the route into the
        /// phone-book file there.
        /// </summary>
        public void AddRouteForWin7Or8(string panelIP, string vpn)
        {
            try
            {
                if (!IsWindows10())
                {
                    // Only write the route command for a valid address and a VPN name without command characters.
                    IPAddress panelAddress;
                    // Nothing is written unless panelIP parses as an IP address and the VPN name
                    // contains none of the listed characters, which have special meaning in a
                    // batch command line.
                    if (!IPAddress.TryParse(panelIP, out panelAddress) || (vpn != null && vpn.IndexOfAny(new[] { '"', '%', '&', '|', '<', '>', '^', '\r', '\n' }) >= 0))
                    {
                        return;
                    }
                    var filePath = CGlobalSettings.GetFolderValue(FolderType.WINDOWS) + "\\BRATEZA\\RPSVPNHelper.bat";
                    var str = "netsh interface ipv4 add route " + panelIP + "/32 \"" + vpn + "\" \"store=active\"";
                    // StreamWriter without the append flag truncates the file, so it holds only
                    // the route for the latest panel.
                    using (StreamWriter sWriter = new StreamWriter(filePath))
                    {
                        sWriter.WriteLine(str);
                    }
                }
            }
            catch (Exception)
            {
                // Folder lookup and write failures reach the caller.
                throw;
            }
        }

        /// <summary>
        /// Writes one route for ipAddress into the entry named vpn in the phone-book file at
        /// phoneBookPath, as a NumRoutes count of 1 and a Routes value built from a fixed prefix,
        /// the address in hex and fixed zero padding. It does nothing when the file does not exist,
        /// and any failure, such as a non-numeric IPv4 part, is swallowed so the finally block in
        /// CreateVPNSetup completes.
        /// </summary>
        private static void EnableRoutesInPbkFile(string phoneBookPath, string vpn, string ipAddress)
        {
            try
            {
                IPAddress addr = null;
                IPVersion version = IPVersion.IPV4;
                // An address that does not parse keeps the IPV4 default and is then encoded by
                // splitting its text on dots below.
                if (IPAddress.TryParse(ipAddress, out addr))
                {
                    AddressFamily family = addr.AddressFamily;
                    if (family == AddressFamily.InterNetwork)
                    {
                        version = IPVersion.IPV4;
                    }
                    else if (family == AddressFamily.InterNetworkV6)
                    {
                        version = IPVersion.IPV6;
                    }
                }
                
                if (File.Exists(phoneBookPath))
                {
                    PhoneBookFile phoneBookFile = new PhoneBookFile(phoneBookPath);
                    // The route count is written first, then the encoded Routes value for the same
                    // entry section.
                    phoneBookFile.PhoneBookWriteValue(vpn, "NumRoutes", "1");
                    if (version == IPVersion.IPV4)
                    {
                        ipAddress = string.Concat(ipAddress.Split('.').Select(x => int.Parse(x).ToString("X2")));
                        // The eight hex digits sit between a fixed prefix and a run of zeros, both
                        // copied as they are.
                        ipAddress = "010000000200000020000000" + ipAddress + "0000000000000000000000000000000000000000";
                    }
                    else
                    {
                        // All 16 address bytes as two hex digits each give 32 characters; for ::1
                        // that is thirty zeros followed by 01.
                        ipAddress = string.Concat(addr.GetAddressBytes().Select(x => x.ToString("X2")));
                        ipAddress = "010000001700000080000000" + ipAddress + "0000000000000000";
                    }

                    // Stored under the same entry section as NumRoutes, keyed by the VPN name.
                    phoneBookFile.PhoneBookWriteValue(vpn, "Routes", ipAddress);
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region DeleteVPNSetup
        /// <summary>
        /// Method to delete VPN setup
        /// </summary>
        /// <param name="vpn">VPN Name</param>        
        /// <returns>Boolean specifying if the deletion of VPN setup was successfull.</returns>
        public bool DeleteVPNSetup(string vpn)
        {
            //Delete VPN 
            RasPhoneBook oRasAllUsersPhoneBook = new RasPhoneBook();
            try
            {
                RasEntry vpnCurrentUserEntry = null;
                RasEntry vpnDefaultUserEntry = null;

                // Look for the entry in the current user's phone book.
                try
                {
                    using (oRasAllUsersPhoneBook = new RasPhoneBook())
                    {
                        // Failures reading the current user's phone book are ignored and count as
                        // no entry there, as in CreateVPNSetup.
                        oRasAllUsersPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
                        vpnCurrentUserEntry = oRasAllUsersPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                    }
                }
                catch (Exception) { }

                // Look for the entry in the all users phone book.
                using (oRasAllUsersPhoneBook = new RasPhoneBook())
                {
                    oRasAllUsersPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));
                    vpnDefaultUserEntry = oRasAllUsersPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                }

                oRasAllUsersPhoneBook = new RasPhoneBook();
                // An entry of that name in both books is left alone and the method still reports
                // true.
                if (vpnCurrentUserEntry != null && vpnDefaultUserEntry != null)
                {
                    return true;
                }
                else if (vpnCurrentUserEntry != null)
                {
                    // The entry is looked up again in the book that holds it, or in the all-users
                    // book when neither lookup found one; the result goes into vpnDefaultUserEntry
                    // whichever book it came from.
                    oRasAllUsersPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
                    vpnDefaultUserEntry = oRasAllUsersPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                }
                else
                {
                    oRasAllUsersPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));
                    vpnDefaultUserEntry = oRasAllUsersPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpn).FirstOrDefault();
                }

                // When no entry exists in either book the method returns true without changing
                // anything.
                if (vpnDefaultUserEntry != null)
                {
                    // Any live connection on the entry is hung up before the entry is removed.
                    RasConnection con = RasConnection.GetActiveConnections().Where(t => t.EntryName == vpn).FirstOrDefault();
                    if (con != null)
                    {
                        con.HangUp();
                    }
                    vpnDefaultUserEntry.Remove();
                }

                return true;
            }
            catch
            {
                // Any failure, including one in the unguarded all-users lookup, gives false.
                return false;
            }

        }
        #endregion

        #region SetUpVPN
        /// <summary>
        /// Method to create VPN setup
        /// </summary>
        /// <param name="connectionName">Connection Name of VPN</param>
        /// <param name="VPN">VPN Name</param>        
        /// <returns>Boolean specifying if the VPN setup was successfull.</returns>
        public bool SetUpVPN(string connectionname, string VPN)
        {
            //Create a VPN setup
            try
            {
                RasPhoneBook oRasAllUsersPhoneBook = new RasPhoneBook();
                // Unlike CreateVPNSetup, this works only on the current user's phone book.
                oRasAllUsersPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
                
                RasEntry vpnDefaultUserEntry = oRasAllUsersPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == VPN).FirstOrDefault();
                if (vpnDefaultUserEntry != null)
                {
                    // An entry with this name and connectionname as its PhoneNumber is kept and
                    // counts as success.
                    if (vpnDefaultUserEntry.Name == VPN && vpnDefaultUserEntry.PhoneNumber == connectionname)
                    {
                        return true;
                    }
                    // Remove connection if already found.
                    RasConnection con = RasConnection.GetActiveConnections().Where(t => t.EntryName == VPN).FirstOrDefault();
                    if (con != null)
                    {
                        con.HangUp();
                    }
                    // A differing entry is hung up and removed before a replacement is made.
                    vpnDefaultUserEntry.Remove();
                }


                RasDevice device = RasDevice.GetDevices().Where(t => t.DeviceType == RasDeviceType.Vpn).FirstOrDefault();

                if (device != null)
                {
                    // The replacement requires encryption and sets no CHAP options, unlike the
                    // entries CreateVPNSetup creates.
                    vpnDefaultUserEntry = RasEntry.CreateVpnEntry(VPN, connectionname, RasVpnStrategy.Default, device);
                    vpnDefaultUserEntry.EncryptionType = RasEncryptionType.Require;
                    vpnDefaultUserEntry.EntryType = RasEntryType.Vpn;
                    oRasAllUsersPhoneBook.Entries.Add(vpnDefaultUserEntry);
                }
                // True also when no VPN device exists and no entry was added.
                return true;
            }
            catch (UnauthorizedAccessException e)
            {
                // Both catches turn any failure, including denied access to the phone book, into
                // false.
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        #endregion

        #region CheckPanelAccountPresent
        // Check if Panel Account is Present
        public bool CheckPanelAccontPresent(string sPanelGUID)
        {
            // Database connection details.
            string sDBConnection = CGlobalSettings.GetServerDBConnectString();
            // The method returns true when PIFUpgrade_Failed_Panel_Records holds a row with this
            // GUID, and false when it has none or the query fails.
            string sCheckPanelGUID = "SELECT GUID FROM PIFUpgrade_Failed_Panel_Records WHERE GUID = @PanelGUID";
            SqlDataReader rdr = null;
            using (SqlConnection dbConnection = new SqlConnection(sDBConnection))
            {
                try
                {
                    // Opening sits inside the try, so a failed connection gives false; a failure
                    // while building the connection, before the try, reaches the caller.
                    dbConnection.Open();
                    SqlCommand myCommand = new SqlCommand(sCheckPanelGUID, dbConnection);
                    myCommand.Parameters.AddWithValue("@PanelGUID", sPanelGUID ?? string.Empty);
                    rdr = myCommand.ExecuteReader();
                    // Check if records exists
                    if (rdr.HasRows)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    // The finally closes the reader and then the connection on every path,
                    // including the returns inside the try.
                    if(rdr!=null)
                    {
                        rdr.Close();
                    }
                    if (dbConnection.State == ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
            }
        }
        #endregion
        #region Get_Unattended_Panel_Name
        /// <summary>
        /// Method to get Panel Name for the Current Unattended Panel GUID.
        /// </summary>
        /// <param name="panelGUID">Current Unattended Panel GUID as input.</param>
        /// <param name="panelName">The Panel Name for the same will be returned.</param>
        public void GetUnattendedPanelName(ref string panelGUID, ref string panelName)
        {
            SqlConnection dbConnection;
            DataTable tblPanel = new DataTable("Panel_Name");

            // Fills panelName with the Name of the Panel row whose GUID matches; panelName keeps
            // the caller's value when no row matches or the query fails, and panelGUID, though
            // passed by ref, is only read.
            using (dbConnection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                if (dbConnection.State == ConnectionState.Closed)
                {
                    // Opening sits outside the try, so a connection failure reaches the caller
                    // instead of being swallowed.
                    dbConnection.Open();
                }

                try
                {
                    var myCommand = new SqlCommand("SELECT Name FROM dbo.Panel WHERE GUID = @PanelGUID", dbConnection);
                    myCommand.Parameters.AddWithValue("@PanelGUID", panelGUID ?? string.Empty);
                    var myAdapter = new SqlDataAdapter(myCommand);
                    myAdapter.Fill(tblPanel);

                    if (tblPanel.Rows.Count > 0)
                    {
                        // Only the first row is used; a NULL Name comes out as an empty string,
                        // since DBNull.ToString returns one.
                        panelName = tblPanel.Rows[0]["Name"].ToString();
                    }
                }
                catch (Exception ex)
                {

                }
                finally
                {
                    if (dbConnection.State == ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
            }
        }
        #endregion
        #region WriteUnattendedDebguLog
        /// <summary>
        /// Method to Write Unattended Debug Log
        /// </summary>
        /// <param name="FileName">File Name to Write</param>
        /// <param name="sText">Text to write </param>
        /// <param name="Vdata">Data to write</param>
        /// <param name="LogDatetime">should be true when to log date time</param>
        /// <returns></returns>
        public int WriteUnattendedDebguLog(string FileName, string sText, string Vdata, bool LogDatetime)
        {
            try
            {
                // An empty sText returns 0 without opening the file; a null sText passes this test
                // and is logged as empty text.
                if (sText != "")
                {
                        // The true argument appends, creating the file when it is missing.
                        sWriter = new StreamWriter(FileName, true);
                        if (LogDatetime)
                        {
                            // With LogDatetime true one line is written: the text, " , " and the
                            // date and time in the current culture's format.
                            sWriter.WriteLine(sText + " , " + DateTime.Now.ToString());
                        }
                        else
                        {
                            // With LogDatetime false the text gets only the time of day, Vdata
                            // follows on its own line and a blank line ends the entry; for sText
                            // Start and Vdata abc at 14:03:07.25 the file gets Start ,
                            // 14:03:07.25, then abc, then an empty line.
                            sWriter.WriteLine(sText + " , " + DateTime.Now.ToString("HH:mm:ss.ff") + Environment.NewLine + Vdata + Environment.NewLine);
                        }
                    
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // If the failure came after the file was opened, the exception text is appended to
                // the same log before closing; if opening failed, sWriter is null and nothing is
                // written.
                if (sWriter != null)
                {
                    sWriter.WriteLine("Exception in WriteUnattendedDebguLog(Dotnet) " + ex.Message + " , " + DateTime.Now.ToString());
                }
                return 0;
            }
            finally
            {
                // Closing flushes the text to the file; setting the field back to null keeps a
                // later call's catch block from writing to a closed writer.
                if (sWriter != null)
                {
                    sWriter.Close();
                    sWriter = null;
                }
            }
        }
        #endregion

        #region Get_SQL_Details
        public void GetSQlDetails( ref string serverVersion, ref string serverType)
        {
            SqlConnection dbConnection;
            DataTable sqlTable = new DataTable("SQl Details");
            string deviceName = null;
            string selfDeviceName = null;

            using (dbConnection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                if (dbConnection.State == ConnectionState.Closed)
                {
                    dbConnection.Open();
                }

                try
                {
                    var myCommand = new SqlCommand("SELECT @@VERSION AS SQLVersion, SERVERPROPERTY('MachineName') AS DeviceName;", dbConnection);
                    var myAdapter = new SqlDataAdapter(myCommand);
                    myAdapter.Fill(sqlTable);
                    if (sqlTable.Rows.Count != 0)
                    {
                        // @@VERSION spans several lines; splitting on the line feed keeps only the
                        // first.
                        serverVersion = (sqlTable.Rows[0]["SQLVersion"].ToString().Split('\n')).First();
                        deviceName = (sqlTable.Rows[0]["DeviceName"].ToString()).Trim();
                    }

                    try
                    {
                        //Get Device name of Self
                        selfDeviceName = Environment.GetEnvironmentVariable("COMPUTERNAME").Trim(); ;
                    }
                    catch (Exception ex)
                    {
                    }

                    // The comparison is exact and case-sensitive after trimming both names; server
                    // PC01 against COMPUTERNAME PC01 gives Local Database, while PC01 against pc01
                    // gives Network database.
                    if (deviceName == selfDeviceName)
                    {
                        serverType = "Local Database";
                    }
                    else
                    {
                        serverType = "Network database";
                    }

                }
                catch (SqlException sqlex)
                {
                }
                finally
                {
                    if (dbConnection.State == ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
            }
        }
        #endregion

        #region Get_Reporting_Destination_Instruction_Details
        /// <summary>
        /// Returns Reporting Destination Instruction Details 
        /// </summary> 
        /// <returns></returns>
        public int GetReportingDestinationInstructionDetails(ref string[] reportingdestinationDetails)
        {
            SqlConnection dbConnection;
            DataTable ReportingdestinationTable = new DataTable("ReportingDestination");

            using (dbConnection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                try
                {
                    // A new 13-slot array replaces the caller's before anything else, so after a
                    // failure the caller holds an array whose unfilled slots are null.
                    reportingdestinationDetails = new string[13];
                    if (dbConnection.State == ConnectionState.Closed)
                    {
                        dbConnection.Open();
                    }
                    // Every column of ReportingDestinationInstruction is read, but only the first
                    // row is copied out below.
                    var myCommand = new SqlCommand("SELECT * FROM ReportingDestinationInstruction", dbConnection);
                    var myAdapter = new SqlDataAdapter(myCommand);
                    myAdapter.Fill(ReportingdestinationTable);
                    if (ReportingdestinationTable != null)
                    {
                        // Slot order is fixed: 0 to 2 hold the source address, port and
                        // supervision ID, 3 its enabled flag, 4 to 6 the replacement address, port
                        // and supervision ID, 7 the active status, 8 and 9 the AES key size and
                        // key to replace, 10 the key size flag, 11 the supervision-ID replacement
                        // flag and 12 the instruction set ID. With an empty table, Rows[0] throws
                        // and the catch returns 0.
                        reportingdestinationDetails[0] = ReportingdestinationTable.Rows[0]["SourceNetworkAddress"].ToString();
                        reportingdestinationDetails[1] = ReportingdestinationTable.Rows[0]["SourcePortNUmber"].ToString();
                        reportingdestinationDetails[2] = ReportingdestinationTable.Rows[0]["SourceSupervisionID"].ToString();
                        reportingdestinationDetails[3] = ReportingdestinationTable.Rows[0]["SourceSupervisionIDEnabled"].ToString();
                        reportingdestinationDetails[4] = ReportingdestinationTable.Rows[0]["NetworkAddressToReplace"].ToString();
                        reportingdestinationDetails[5] = ReportingdestinationTable.Rows[0]["PortNumberToReplace"].ToString();
                        reportingdestinationDetails[6] = ReportingdestinationTable.Rows[0]["SupervisionIDToReplace"].ToString();
                        // Convert.ToString gives an empty string for DBNull, as ToString does for
                        // the slots above.
                        reportingdestinationDetails[7] = Convert.ToString(ReportingdestinationTable.Rows[0]["InstructionActiveStatus"]);
                        reportingdestinationDetails[8] = Convert.ToString(ReportingdestinationTable.Rows[0]["AESKeySizeToReplace"]);
                        reportingdestinationDetails[9] = Convert.ToString(ReportingdestinationTable.Rows[0]["AESKeyToReplace"]);
                        reportingdestinationDetails[10] = Convert.ToString(ReportingdestinationTable.Rows[0]["AESKeySizeEnabled"]);
                        reportingdestinationDetails[11] = Convert.ToString(ReportingdestinationTable.Rows[0]["SupervisionIDToReplaceEnabled"]);
                        reportingdestinationDetails[12] = Convert.ToString(ReportingdestinationTable.Rows[0]["InstructionSetId"]);

                    }
                    else
                    {
                        return 0;
                    }

                    // 1 means the first row was copied; 0 comes only from exceptions, such as an
                    // empty table or a missing column name.
                    return 1;
                }
                catch (Exception ex)
                {
                    return 0;
                }
                finally
                {
                    if (dbConnection.State == ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
            }
        }
        #endregion

        #region Get_SuperVision_Parameters
        /// <summary>
        /// Method to get poll rate, retry count and ack wait time to the passed supervision id
        /// </summary> 
        /// <param name="selSuperVisionID"></param>
        /// <returns>1 if the parameters were found, otherwise 0</returns>
        public int GetSuperVisionParameters(int selSuperVisionID, ref string[] superVisionDetailsArr)
        {
            DataTable pollRateAckWaitTimeRetryCountTable;
            using (var dbConnection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                try
                {
                    pollRateAckWaitTimeRetryCountTable = new DataTable("PollRate_AckWaitTime_RetryCount");
                    // The caller's array is replaced by three slots: poll rate, acknowledgement
                    // wait time and retry count.
                    superVisionDetailsArr = new string[3];
                    dbConnection.Open();
                    // The int ID is rendered into the SQL text; for 5 the filter reads
                    // Supervision_ID =5.
                    var myCommand = new SqlCommand("SELECT [Poll_Rate], [Ack_Wait_Time], [Retry_Count] FROM Receiver_Supervision_US1A WHERE Supervision_ID =" + selSuperVisionID.ToString(), dbConnection);
                    var myAdapter = new SqlDataAdapter(myCommand);
                    myAdapter.Fill(pollRateAckWaitTimeRetryCountTable);
                    // Only the first matching row is used; no row gives 0 with all three slots
                    // left null.
                    if (pollRateAckWaitTimeRetryCountTable != null && pollRateAckWaitTimeRetryCountTable.Rows.Count > 0)
                    {
                        superVisionDetailsArr[0] = pollRateAckWaitTimeRetryCountTable.Rows[0]["Poll_Rate"].ToString();
                        superVisionDetailsArr[1] = pollRateAckWaitTimeRetryCountTable.Rows[0]["Ack_Wait_Time"].ToString();
                        superVisionDetailsArr[2] = pollRateAckWaitTimeRetryCountTable.Rows[0]["Retry_Count"].ToString();
                    }
                    else
                    {
                        return 0;
                    }
                    return 1;
                }
                catch (Exception ex)
                {
                    // Connection and query failures also give 0.
                    return 0;
                }
                finally
                {
                    if (dbConnection.State == ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Result of CreateVPNSetup: SUCCESS also covers a kept or already matching entry,
        /// DUPLICATE_VPN means an entry of that name exists in both phone books, DELETION_FAILED a
        /// failed hang-up or removal of an entry being replaced, and ERROR any other exception.
        /// </summary>
        public enum VPNSetupCreationStatus
        {
            SUCCESS,
            DUPLICATE_VPN,
            DELETION_FAILED,
            ERROR
        }
    }
}
