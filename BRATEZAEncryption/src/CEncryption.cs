/*
 * Implements IEncryption by passing each call straight to one CCrypt built in the constructor.
 * Because ASCII_DECODE is never set here, every instance handles text as UTF-16.
 */
using System.IO;

namespace BRATEZA.Encryption
{
    public class CEncryption : IEncryption
    {
        /// <summary>
        /// Created once per instance, so all calls share its AES provider.
        /// </summary>
        CCrypt m_oCrypt;

        public CEncryption()
        {
            m_oCrypt = new CCrypt();
        }

        public string EncryptString(string sSource)
        {
            return m_oCrypt.EncryptString(sSource);
        }
        public string DecryptString(string sSource)
        {
            return m_oCrypt.DecryptString(sSource);
        }

        public void EncryptFile(string sInputFileName, string sOutputFileName)
        {
            m_oCrypt.EncryptFile(sInputFileName, sOutputFileName);
        }
        public void DecryptFile(string sFileName, string sOutputFileName)
        {
            m_oCrypt.DecryptFile(sFileName, sOutputFileName);
        }
        public MemoryStream EncryptFile(MemoryStream oInputStream)
        {
            return m_oCrypt.EncryptFile(oInputStream);            
        }
        public MemoryStream DecryptFile(MemoryStream oInputStream)
        {
            return m_oCrypt.DecryptFile(oInputStream);
        }
    }
}
