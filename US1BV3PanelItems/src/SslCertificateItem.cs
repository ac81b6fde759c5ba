using BasePanel;
using System;
using System.ComponentModel;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// This class is used to represent a single ssl certificate item.
    /// This gives the user the ability to edit the certificate and related
    /// information for the SSL certificate being edited
    /// This inherits from the BaseSubItem class.
    /// </summary>
    public class SslCertificateItem : BaseSubItem
    {
        /// <summary>
        /// Each buffer has a fixed length of 3072 bytes from the constructor. Path-based access
        /// indexes into it, so an index outside 0..3071 throws.
        /// </summary>
        private byte[] m_CertificateData;

        /// <summary>
        /// Gets or sets the certificate data
        /// </summary>
        [Description("Certificate Data: ")]
        public byte[] CertificateData
        {
            get
            {
                return m_CertificateData;
            }
            set
            {
                // While LoadingFromPIF is set, assignments count as loaded data and leave the
                // changed flag untouched. Only other assignments mark the data as edited.
                if (!LoadingFromPIF)
                {
                    ChangedCertificateData = true;
                }
                m_CertificateData = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the certificate data has been changed
        /// </summary>
        public bool ChangedCertificateData { get; set; }

        private byte[] m_PrivateKey;

        /// <summary>
        /// Gets or sets the private key data
        /// </summary>
        [Description("Private Key: ")]
        public byte[] PrivateKey
        {
            get
            {
                return m_PrivateKey;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPrivateKey = true;
                }
                m_PrivateKey = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the private key has been changed
        /// </summary>
        public bool ChangedPrivateKey { get; set; }

        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Default constructor. This constructor creates empty certificate
        /// and private key buffers.
        /// </summary>
        public SslCertificateItem()
        {
            // The flags are cleared first, but the assignments below still go through the setters.
            // Unless LoadingFromPIF is set here, they set both flags back to true.
            ChangedCertificateData = false;
            ChangedPrivateKey = false;
            CertificateData = new byte[3072];
            PrivateKey = new byte[3072];
        }

        /// <summary>
        /// XPath Getter
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string rv = string.Empty;
            // Matching ignores case, so "CertificateData" and "certificatedata" select the same
            // buffer.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "certificatedata":
                    rv = converter.ToString(CertificateData[propertyIndex]);
                    break;

                case "privatekey":
                    rv = converter.ToString(PrivateKey[propertyIndex]);
                    break;
            }

            // An unrecognised property name returns an empty string rather than throwing.
            return rv;
        }

        /// <summary>
        /// XPath Setter
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "certificatedata":
                    // The current byte is passed to FromString, so it serves as the value used
                    // when the text cannot be converted. Writing a byte in place this way does not
                    // go through the setter and does not set ChangedCertificateData.
                    CertificateData[propertyIndex] = (byte)converter.FromString(value, CertificateData[propertyIndex]);
                    break;

                case "privatekey":
                    PrivateKey[propertyIndex] = (byte)converter.FromString(value, PrivateKey[propertyIndex]);
                    break;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The buffers are released only on the first call. base.Dispose still runs on
                // every call.
                m_CertificateData = null;
                m_PrivateKey = null;
            }
            base.Dispose(disposing);
        }
    }
}
