using BasePanel.Utils;
using System;

namespace CommonPanel.VPN
{
    /// <summary>
    /// This class is a data object which represents VPN parameters.
    /// </summary>
    public class VPNData
    {
        /// <summary>
        /// Enum which holds the operationtypes that can be performed
        /// with VPN.
        /// </summary>
        public enum OperationType
        {
            Default,
            Add,
            Delete,
            Update
        };


        private string m_VPNID;
        private string m_sVPNConnectionName;
        private string m_sVPNServerName;
        private string m_sVPNUserName;
        private string m_sVPNPassword;
        bool m_bDirty;

        OperationType m_eOperationType;

        /// <summary>
        /// Strings start empty rather than null, so the getters return empty until a caller assigns
        /// null.
        /// </summary>
        private VPNData()
        {
            m_VPNID = String.Empty;
            m_sVPNConnectionName = String.Empty;
            m_sVPNServerName = String.Empty;
            m_sVPNUserName = String.Empty;
            m_sVPNPassword = String.Empty;
            m_bDirty = false;
            m_eOperationType = OperationType.Default;
        }


        /// <summary>
        /// Creates a new VPNData instance.
        /// </summary>
        public static VPNData Create()
        {
            // The new object is not dirty, and its operation type is Default.
            return new VPNData();
        }

        /// <summary>
        /// Gets and sets the VPNID property.
        /// </summary>
        public string VPNID
        {            
            // Dirty is set only when the value really changes; assigning the same value leaves it
            // untouched. No setter clears the flag, only Dirty does.
            set
            {
                if (m_VPNID != value)
                {
                    this.m_bDirty = true;
                    m_VPNID = value;
                }
            }
            get { return m_VPNID; }
        }

        /// <summary>
        /// Gets and sets the VPN Connection name property.
        /// </summary>
        public string VPNConnectionName
        {
            set
            {
                if (m_sVPNConnectionName != value)
                {
                    this.m_bDirty = true;
                    m_sVPNConnectionName = value;
                }
            }
            get { return m_sVPNConnectionName; }
        }
        
        /// <summary>
        /// Gets and sets the VPN server name property.
        /// </summary>
        public string VPNServerName
        {
            set
            {
                if (m_sVPNServerName != value)
                {
                    this.m_bDirty = true;
                    m_sVPNServerName = value;
                }
            }
            get { return m_sVPNServerName; }
        }

        /// <summary>
        /// Gets and sets the VPN Username  property.
        /// </summary>
        public string VPNUserName
        {
            set
            {
                if (m_sVPNUserName != value)
                {
                    this.m_bDirty = true;
                    m_sVPNUserName = value;
                }
            }
            get { return m_sVPNUserName; }
        }

        /// <summary>
        /// Gets and sets the Vpn password property.
        /// </summary>
        public string VPNPassword
        {
            set
            {
                if (m_sVPNPassword != value)
                {
                    this.m_bDirty = true;
                    m_sVPNPassword = value;
                }
            }
            get { return m_sVPNPassword; }
        }

        /// <summary>
        /// Gets and sets whether the given object is dirty
        /// </summary>
        public bool Dirty
        {
            get
            {
                return m_bDirty;
            }
            // The only way to clear the flag, as ReadVPNSettings does after filling a freshly read
            // entry.
            set
            {
                m_bDirty = value;
            }
        }

        /// <summary>
        /// get/set for Operation Type
        /// </summary>
        public OperationType OType
        {
            get
            {
                return m_eOperationType;
            }
            set
            {
                m_eOperationType=value;
            }
        }
    }
}
