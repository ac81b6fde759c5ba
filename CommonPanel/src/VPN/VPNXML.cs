/*
 * Keeps a list of VPN connections in an XML settings file and can connect or disconnect a VPN
 * through a Cellular instance. Each VPNConnection element under VPNSettings holds VPNID,
 * ConnectionName, VPNName, UserName and Password children, with the password stored encrypted by
 * CCrypt. Reading streams the file with XmlTextReader into VPNData objects cached in arrVPN.
 * Create, Modify and Delete each load the whole file into an XmlDocument, change it and save it
 * back. ConfigPath must be set before any of these file methods run.
 */
using System;
using System.Collections;
using System.Xml;
using BasePanel.Utils;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using CyveDex;
using CommonPanel;

namespace CommonPanel.VPN
{
    /// <summary>
    /// This class contains methods to 
    /// handle xml operations such as creating , fetching and 
    /// deleting xml data containing vpn data.
    /// </summary>	
    public class VPNXML
    {		
        /// <summary>
        /// Path of the settings file; every read and write method opens this path.
        /// </summary>
        string m_sConfigPath				= String.Empty;

        public string ConfigPath
        {
            get
            {
                return m_sConfigPath;
            }
            set
            {
                m_sConfigPath = value;
            }
        }

        public const string Root            = "RPSSettings";
        public const string VPNRootNode		= "VPNSettings";
        public const string VPNNode			= "VPNConnection";

        public const string VPNIDNode		= "VPNID";
        public const string VPNConnectionNameNode		= "ConnectionName";
        public const string VPNNameNode		= "VPNName";
        public const string VPNUserNameNode	= "UserName";
        public const string VPNPasswordNode	= "Password";

        /// <summary>
        /// XPath that selects the first VPNSettings element anywhere in the document, not only
        /// directly under the root.
        /// </summary>
        public const string VPNRootNodePath	= "//VPNSettings";

        private Cellular m_ws;
        /// <summary>
        /// Holds the VPNData objects from the latest GetVPNConnections call, which replaces it with
        /// a new list each time and returns that same list.
        /// </summary>
        private ArrayList arrVPN;
        private CCrypt m_oEncryption;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VPNXML()
        {
            // Each instance owns its own Cellular, CCrypt and empty connection list.
            m_ws = new Cellular();
            m_oEncryption = new CCrypt();
            arrVPN = new ArrayList();
        }

        /// <summary>
        /// This method will get the number of available vpn connections.
        /// </summary>
        public int GetVPNConnectionCount()
        {
            // The file is read again first, so the count reflects its current contents rather than
            // an earlier read.
            GetVPNConnections();
            return arrVPN.Count;
        }


        /// <summary>
        /// This method will return the VPN connection data as ref parameters.
        /// </summary>
        public void GetVPNConnectionData(int index, ref string vpnid, ref string vpnConn,ref string vpnName, 
            ref string uName, ref string vpnPassword)
        {
           // Reads from arrVPN as the last GetVPNConnections call left it. When index is past the
           // end, the ref arguments keep their incoming values.
           if(arrVPN != null && arrVPN.Count > 0 && index <= (arrVPN.Count - 1) )
           {
               VPNData data = (VPNData)arrVPN[index];
               vpnid = data.VPNID;
                vpnConn = data.VPNConnectionName;
                vpnName = data.VPNServerName;
                uName = data.VPNUserName;
                vpnPassword = data.VPNPassword;
            }
        }

        /// <summary>
        /// This method will return the VPN connections read from the settings file.
        /// </summary>
        /// <returns>returns the collection of VPNData objects</returns>
        public ArrayList GetVPNConnections()
        {
            arrVPN = new ArrayList();
            XmlTextReader xmlReader = new XmlTextReader(m_sConfigPath);
            // With XmlResolver set to null, the reader does not fetch external resources such as
            // DTDs referenced by the file.
            xmlReader.XmlResolver = null;

            // Any exception while reading, such as a missing file or malformed XML, is caught, and
            // the entries parsed before it are still returned.
            try
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.IsStartElement() && xmlReader.NodeType == XmlNodeType.Element)
                    {
                        switch (xmlReader.Name)
                        {
                            // The Root and VPNSettings cases leave the reader where it is, so
                            // reading continues into their children. VPNConnection is matched by
                            // name at any depth.
                            case Root:
                                xmlReader.MoveToElement();
                                break;
                            case VPNRootNode:
                                xmlReader.MoveToElement();
                                break;
                            case VPNNode:
                                {
                                    // ReadOuterXml returns the whole connection subtree and moves
                                    // the reader past it, so this loop does not visit its child
                                    // elements again.
                                    this.ReadVPNSettings(xmlReader.ReadOuterXml());
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                xmlReader.Close();
                xmlReader = null;
            }
            return arrVPN;
        }


        /// <summary>
        /// This method will read the network connections in the inner xml which is sent 
        /// </summary>
        private void ReadVPNSettings(string strXML)
        {
            // Each field starts empty and takes the text of the last matching child element, so a
            // missing child leaves an empty string.
            string vpnid = string.Empty;
            string vpnConn = string.Empty; ;
            string vpnName = string.Empty;
            string uName = string.Empty;
            string vpnPassword = string.Empty;

            // Create an XMLReader 
            using (XmlTextReader xmlReader = new XmlTextReader(new System.IO.StringReader(strXML)))
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.IsStartElement() && xmlReader.NodeType == XmlNodeType.Element)
                    {
                        switch (xmlReader.Name)
                        {
                            case VPNIDNode:
                                vpnid = xmlReader.ReadString();
                                break;
                            case VPNConnectionNameNode:
                                vpnConn = xmlReader.ReadString();
                                break;
                            case VPNNameNode:
                                vpnName = xmlReader.ReadString();
                                break;
                            case VPNUserNameNode:
                                uName = xmlReader.ReadString();
                                break;
                            case VPNPasswordNode:
                                // A non-empty stored password is decrypted with CCrypt; an empty
                                // element leaves vpnPassword empty.
                                string sRet = xmlReader.ReadString();
                                if (!string.IsNullOrEmpty(sRet))
                                {
                                    vpnPassword = m_oEncryption.DecryptString(sRet);
                                }
                                break;
                        }
                    }
                }
            }
            
            // Entries without a VPNID are skipped. Values are trimmed, and Dirty is reset because
            // the property setters have just marked the new object dirty.
            if (vpnid!= string.Empty)
            {
                VPNData VPNConnection = VPNData.Create();
                VPNConnection.VPNID = vpnid.Trim();
                VPNConnection.VPNConnectionName = vpnConn.Trim();
                VPNConnection.VPNServerName = vpnName.Trim();
                VPNConnection.VPNUserName = uName.Trim();
                VPNConnection.VPNPassword = vpnPassword.Trim();
                VPNConnection.Dirty = false;

                arrVPN.Add(VPNConnection);
            }
        }


        /// <summary>
        /// Updates the first VPNConnection whose trimmed VPNID equals the trimmed vpnData.VPNID.
        /// All four child elements must exist, since their InnerText is assigned directly.
        /// Exceptions propagate to the caller.
        /// </summary>
        public void ModifyVPNData(VPNData vpnData)
        {
            XmlDocument MyXmlDoc = new XmlDocument();
            try
            {
                //load the root document
                MyXmlDoc.Load(m_sConfigPath);
                XmlNode oVPNRootNode = MyXmlDoc.SelectSingleNode(VPNRootNodePath);

                if (oVPNRootNode.HasChildNodes)
                {
                    XmlNodeList nodelist = oVPNRootNode.SelectNodes(VPNNode);
                    if (nodelist != null && nodelist.Count > 0)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            if ((node.SelectSingleNode(VPNIDNode).InnerText).Trim() == vpnData.VPNID.Trim())
                            {
                                node.SelectSingleNode(VPNConnectionNameNode).InnerText = vpnData.VPNConnectionName;
                                node.SelectSingleNode(VPNNameNode).InnerText = vpnData.VPNServerName;
                                node.SelectSingleNode(VPNUserNameNode).InnerText = vpnData.VPNUserName;
                                // Unlike CreateVPNData, this encrypts the password even when it is
                                // empty.
                                node.SelectSingleNode(VPNPasswordNode).InnerText = m_oEncryption.EncryptString(vpnData.VPNPassword);
                                break;
                            }
                        }

                    }
                    // The file is written back whenever VPNSettings has children, whether or not
                    // an entry matched.
                    MyXmlDoc.Save(m_sConfigPath);
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                MyXmlDoc = null;
            }
        }


        /// <summary>
        /// Removes the first VPNConnection with a matching trimmed VPNID and returns true only
        /// then. The loop stops right after RemoveChild, so the node list is not enumerated further
        /// once it has changed. Exceptions are caught, and the flag's value at that point is
        /// returned.
        /// </summary>
        public bool DeleteVPNData(string vpnID)
        {
            bool bdelete = false;
            XmlDocument MyXmlDoc = new XmlDocument();
            try
            {
                //load the root document
                MyXmlDoc.Load(m_sConfigPath);
                XmlNode oVPNRootNode = MyXmlDoc.SelectSingleNode(VPNRootNodePath);

                if (oVPNRootNode.HasChildNodes)
                {
                    XmlNodeList nodelist = oVPNRootNode.SelectNodes(VPNNode);
                    if (nodelist != null && nodelist.Count > 0)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            if ((node.SelectSingleNode(VPNIDNode).InnerText).Trim() == vpnID.Trim())
                            {
                                oVPNRootNode.RemoveChild(node);
                                bdelete = true;
                                break;
                            }
                        }

                    }
                    // Saved whenever VPNSettings has children, even if nothing matched.
                    MyXmlDoc.Save(m_sConfigPath);
                }
                return bdelete;
            }
            catch
            {
                return bdelete;
            }
            finally
            {
                MyXmlDoc = null;
            }
        }




        /// <summary>
        /// Appends a new VPNConnection under VPNSettings with children in the order VPNID,
        /// ConnectionName, VPNName, UserName, Password. No check is made for an existing entry with
        /// the same VPNID; VPNHandler.Save deletes every entry before calling this. Exceptions
        /// propagate.
        /// </summary>
        public void CreateVPNData(VPNData vpnData)
        {
            XmlDocument MyXmlDoc = new XmlDocument();
            try
            {
                //load the root document
                MyXmlDoc.Load(m_sConfigPath);
                XmlNode oVPNRootNode = MyXmlDoc.SelectSingleNode(VPNRootNodePath);
                XmlElement oVPNElem	= MyXmlDoc.CreateElement(VPNNode);

                XmlElement oElemVPNId = MyXmlDoc.CreateElement(VPNIDNode);
                oElemVPNId.InnerText = vpnData.VPNID;
                oVPNElem.AppendChild(oElemVPNId);


                XmlElement oElemVPNConnectionName = MyXmlDoc.CreateElement(VPNConnectionNameNode);
                oElemVPNConnectionName.InnerText = vpnData.VPNConnectionName;
                oVPNElem.AppendChild(oElemVPNConnectionName);


                XmlElement oElemVPNName = MyXmlDoc.CreateElement(VPNNameNode);
                oElemVPNName.InnerText = vpnData.VPNServerName;
                oVPNElem.AppendChild(oElemVPNName);

                XmlElement oElemUsername = MyXmlDoc.CreateElement(VPNUserNameNode);
                oElemUsername.InnerText = vpnData.VPNUserName;
                oVPNElem.AppendChild(oElemUsername);

                XmlElement oElemPassword = MyXmlDoc.CreateElement(VPNPasswordNode);
                // A blank or whitespace password leaves the Password element empty, and
                // ReadVPNSettings reads that back as an empty password without decrypting.
                if (!string.IsNullOrWhiteSpace(vpnData.VPNPassword))
                {
                    oElemPassword.InnerText = m_oEncryption.EncryptString(vpnData.VPNPassword);
                }
                oVPNElem.AppendChild(oElemPassword);
                
                oVPNRootNode.AppendChild(oVPNElem);
                
                MyXmlDoc.Save(m_sConfigPath);
            }
            catch
            {
                throw;
            }
            finally
            {
                MyXmlDoc = null;
            }
        }


        /// <summary>
        /// Passes the request straight to the Cellular instance made in the constructor and returns
        /// its status.
        /// </summary>
        public Cellular.VPNConnectStatus ConnectToVPN(string VPN, string user, string password)
        {           
            return m_ws.ConnectToVPN(VPN, user, password);            
        }

        /// <summary>
        /// Exceptions from the Cellular call are rethrown unchanged.
        /// </summary>
        public void DisconnectFromVPN(string VPN)
        {
            try
            {
                m_ws.DisconnectFromVPN(VPN);
            }
            catch
            {
                throw;
            }
        }
    }
}
