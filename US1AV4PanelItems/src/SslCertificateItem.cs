/*
 * Stores a certificate and a private key as byte arrays and flags each one as changed when it is
 * replaced while LoadingFromPIF is false. XPathGetter and XPathSetter each read or write one byte
 * of either array, chosen by a case-insensitive property name and an index, and convert through
 * the inherited converter. Unknown names give an empty string or no change.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using RPSDatabase.BLL;
using BasePanel;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
    public class SslCertificateItem : BaseSubItem
    {
        #region Public Properties
        /// <summary>
        /// Only the CertificateData setter sets this; writing single bytes through XPathSetter
        /// leaves it unchanged.
        /// </summary>
        public bool ChangedCertificateData { get; set; }
        public bool ChangedPrivateKey { get; set; }
        #endregion

        #region Private Data
        private byte[] m_CertificateData;
        private byte[] m_PrivateKey;
        #endregion

        #region Private Interfaces
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion

        #region Constructors
        public SslCertificateItem()
        {
            this.ChangedCertificateData = false;
            this.ChangedPrivateKey = false;
            // Both buffers start as 3072 zero bytes and are assigned through the properties, so
            // the setters' LoadingFromPIF check applies here too.
            this.CertificateData = new byte[3072];
            this.PrivateKey = new byte[3072];
        }
        #endregion

        #region Public Properties
        [Description("Certificate Data: ")]
        public byte[] CertificateData
        {
            get { return m_CertificateData; }
            set
            {
                // While loading from PIF, the value is stored without being marked as changed.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCertificateData = true;
                }
                m_CertificateData = value;
            }
        }
        [Description("Private Key: ")]
        public byte[] PrivateKey
        {
            get { return m_PrivateKey; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPrivateKey = true;
                }
                m_PrivateKey = value;
            }
        }
        #endregion

        #region Public Funtions
        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String xPathData = String.Empty;

            // Lower-casing lets "CertificateData" and "certificatedata" reach the same case;
            // propertyIndex must lie within the current array, or the indexer throws.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "certificatedata":
                    xPathData = converter.ToString(CertificateData[propertyIndex]);
                    break;
                case "privatekey":
                    xPathData = converter.ToString(PrivateKey[propertyIndex]);
                    break;
                default:
                    break;
            }

            return xPathData;
        }

        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "certificatedata":
                    // The element is changed in place, and the current byte is also passed to
                    // FromString.
                    CertificateData[propertyIndex] = (byte)converter.FromString(value, CertificateData[propertyIndex]);
                    break;
                case "privatekey":
                    PrivateKey[propertyIndex] = (byte)converter.FromString(value, PrivateKey[propertyIndex]);
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
