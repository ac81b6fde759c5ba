/*
 * Holds an SSL certificate and its private key as two byte arrays and records whether each was
 * replaced outside PIF loading. XPathGetter and XPathSetter read or write one byte at a time,
 * chosen by a property name (matched ignoring case) and an index. Each byte passes through
 * PIFStringConverter in both directions.
 */
using System;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel;
using BasePanel.PIF;
using RPSDatabase.BLL;

namespace US1APanel.Items
{
    public class SslCertificateItem : BaseSubItem
    {
        //private class member variables
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private byte[] m_CertificateData;
        private byte[] m_PrivateKey;

        public bool ChangedCertificateData { get; set; }
        public bool ChangedPrivateKey { get; set; }

        // default constructor
        public SslCertificateItem()
        {
            ChangedCertificateData = false;
            ChangedPrivateKey = false;

            // Both arrays start with 3072 zero bytes, so indexes 0 to 3071 are valid until a
            // different array is assigned.
            CertificateData = new byte[3072];
            PrivateKey = new byte[3072];
        }

        // public class properties
        [Description("Certificate Data: ")]
        public byte[] CertificateData
        {
            get
            {
                return m_CertificateData;
            }
            set
            {
                // Assignments made while LoadingFromPIF is true leave the change flag as it was,
                // so loaded values do not count as edits.
                if (!LoadingFromPIF)
                {
                    ChangedCertificateData = true;
                }

                m_CertificateData = value;
            }
        }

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

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnValue = string.Empty;

            // Eliminate case-sensitivity
            propertyName = propertyName.ToLower();

            // Any other name falls through and returns an empty string; an index outside the array
            // throws IndexOutOfRangeException.
            switch (propertyName)
            {
                case "certificatedata":
                    returnValue = PIFStringConverter.ToString(CertificateData[propertyIndex]);
                    break;

                case "privatekey":
                    returnValue = PIFStringConverter.ToString(PrivateKey[propertyIndex]);
                    break;
            }

            return returnValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Eliminate case-sensitivity
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "certificatedata":
                    // This writes into the existing array rather than through the property setter,
                    // so ChangedCertificateData is not set here. The converted value is cast to
                    // byte.
                    CertificateData[propertyIndex]  = (byte)PIFStringConverter.FromString(value, CertificateData[propertyIndex]);
                    break;

                case "privatekey":
                    // As above, ChangedPrivateKey stays unchanged, and any unknown name is
                    // ignored.
                    PrivateKey[propertyIndex] = (byte)PIFStringConverter.FromString(value, PrivateKey[propertyIndex]);
                    break;
            }
        }
    }
}
