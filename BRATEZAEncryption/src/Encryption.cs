using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace BRATEZA.Encryption
{
    /// <summary>
    /// The string methods produce and accept Base64 text. A string decrypts correctly only when
    /// both sides used the same character encoding.
    /// </summary>
    public interface IEncryption
    {
        string EncryptString(string sSource);
        string DecryptString(string sSource);
        void EncryptFile(string sInputFileName, string sOutputFileName);
        void DecryptFile(string sFileName, string sOutputFileName);
        MemoryStream EncryptFile(MemoryStream oInputStream);
        MemoryStream DecryptFile(MemoryStream oInputStream);
    }

    /// <summary>
    /// Holds one AES provider. Each string call sets Key and IV on that shared provider before it
    /// creates its transform.
    /// </summary>
    public class CCrypt
    {
        public CCrypt()
        {
            // Create the service provider
            try
            {
                m_oCryptoService = new AesCryptoServiceProvider();
            }
            catch (Exception oEx)
            {
                string sErr = oEx.Message;
            }
        }

        AesCryptoServiceProvider m_oCryptoService;
        /// <summary>
        /// The default false converts strings as UTF-16 (two bytes per character). ASCII mode turns
        /// characters outside ASCII into '?' when encrypting.
        /// </summary>
        bool m_bASCIIDecode = false;

        private string ENCRYPT_KEY = @"ENCRYPT_KEY_PLACEHOLDER";

        /// <summary>
        /// The argument is not read. The 32-byte length selects a 256-bit AES key.
        /// </summary>
        private byte[] MakeKeyFromString(string p)
        {
            return new byte[]
            {
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
            };
        }

        /// <summary>
        /// Sixteen bytes matches the AES block size, which is the length the IV must have.
        /// </summary>
        private byte[] MakeVectorFromString(string p)
        {
            return new byte[]
            {
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
            };
        }

        /// <summary>
        /// With the provider's default PKCS7 padding, "abc" in UTF-16 (6 bytes) pads to one 16-byte
        /// block, which becomes 24 Base64 characters. An empty string still yields one 16-byte
        /// padding block. A null source throws ArgumentNullException.
        /// </summary>
        public string EncryptString(string sSource)
        {
            byte[] arrEncrypted = null;
            MemoryStream oStream = null;
            CryptoStream oCryptoStream = null;
            ICryptoTransform oCryptoTransform = null;
            try
            {
                // Convert string to bytes
                byte[] arrDecrypted;
                if (m_bASCIIDecode)
                {
                    arrDecrypted = ASCIIEncoding.ASCII.GetBytes(sSource);
                }
                else
                {
                    arrDecrypted = ASCIIEncoding.Unicode.GetBytes(sSource);
                }

                // Create crypto memory stream object
                oStream = new MemoryStream();

                // Key and IV must be assigned before CreateEncryptor, because the transform keeps
                // the values it was created with.
                m_oCryptoService.Key = MakeKeyFromString(ENCRYPT_KEY);
                m_oCryptoService.IV = MakeVectorFromString(ENCRYPT_KEY);

                // Create crypto transform object	
                oCryptoTransform = m_oCryptoService.CreateEncryptor();

                // Create crypto stream object		
                oCryptoStream = new CryptoStream(oStream, oCryptoTransform, CryptoStreamMode.Write);

                // Write to CryptoStream - this operation encrypts data		
                oCryptoStream.Write(arrDecrypted, 0, arrDecrypted.Length);

                // Flush last block		
                oCryptoStream.FlushFinalBlock();

                // Store encrypted data in array		
                arrEncrypted = oStream.ToArray();
            }
            catch (ArgumentNullException oEx)
            {
                throw oEx;
            }
            catch (NotSupportedException oEx)
            {
                throw oEx;
            }
            catch (ArgumentOutOfRangeException oEx)
            {
                throw oEx;
            }
            catch (ArgumentException oEx)
            {
                throw oEx;
            }
            finally
            {
                // ToArray has already copied the ciphertext, so closing the streams here does not
                // lose it. This runs on failure as well.
                if (oStream != null)
                {
                    oStream.Close();
                }
                if (oCryptoStream != null)
                {
                    oCryptoStream.Close();
                }
                if (oCryptoTransform != null)
                {
                    oCryptoTransform.Dispose();
                }
            }

            // Convert encrypted byte array to Base64 string.
            return Convert.ToBase64String(arrEncrypted);
        }
        /// <summary>
        /// Function to decrypt the given input string.
        /// </summary>
        /// <param name="sSource">String to be used for decrypting.</param>
        /// <returns>Decrypted string.</returns>
        public string DecryptString(string sSource)
        {
            // Convert encrypted Base64 string to encrypted byte array.
            byte[] arrEncrypted = Convert.FromBase64String(sSource);

            // Building the memory stream of encrypted array.		
            MemoryStream oStream = new MemoryStream(arrEncrypted, 0, arrEncrypted.Length);

            // These must match the values used by EncryptString, or reading the final block fails.
            m_oCryptoService.Key = MakeKeyFromString(ENCRYPT_KEY);
            m_oCryptoService.IV = MakeVectorFromString(ENCRYPT_KEY);

            //// Build the CryptoStream from memory stream using the decryptor.		
            ICryptoTransform oCryptoTransform = m_oCryptoService.CreateDecryptor();
            // In Read mode, decryption happens lazily as the reader pulls bytes through the
            // stream.
            CryptoStream oCryptoStream = new CryptoStream(oStream, oCryptoTransform, CryptoStreamMode.Read);

            //// Get the CryptoStream as Stream
            StreamReader oStreamReader = null;
            //// Check whether it is neccessary to use Unicode decoding?
            if (m_bASCIIDecode)
            {
                // With no encoding given, StreamReader reads UTF-8, which decodes ASCII bytes
                // unchanged.
                oStreamReader = new StreamReader(oCryptoStream);
            }
            else
            {
                // UTF-16 little-endian, the same encoding EncryptString uses when ASCII mode is
                // off.
                oStreamReader = new StreamReader(oCryptoStream, ASCIIEncoding.Unicode);
            }

            //// Reads the decrypted stream from current position to end.		
            return oStreamReader.ReadToEnd();
        }

        public void EncryptFile(string sInputFileName, string sOutputFileName)
        {

        }

        public void DecryptFile(string sFileName, string sOutputFileName)
        {

        }

        public MemoryStream EncryptFile(MemoryStream oInputStream)
        {
            return null;
        }

        public MemoryStream DecryptFile(MemoryStream oInputStream)
        {
            return null;
        }

        /// <summary>
        /// Enable/Disable ASCII encoding instead of Unicode for the strings.
        /// </summary>
        public bool ASCII_DECODE
        {
            // Write-only. It affects both directions, so set the same value before encrypting and
            // before decrypting.
            set { m_bASCIIDecode = value; }
        }
    }

    /// <summary>
    /// Wraps a CCrypt left at its default UTF-16 mode. It exposes no way to switch to ASCII.
    /// </summary>
    public class CEncryption : IEncryption
    {
        CCrypt m_oCrypt;
        public CEncryption()
        {
            this.m_oCrypt = new CCrypt();
        }
        /// <summary>
        /// Function to Encrypt the input string.
        /// </summary>
        /// <param name="sSource">string to be used for encrypting.</param>
        /// <returns>Encrypted string.</returns>
        public string EncryptString(string sSource)
        {
            return m_oCrypt.EncryptString(sSource);
        }
        /// <summary>
        /// Function to decrypt the given input string.
        /// </summary>
        /// <param name="sSource">String to be used for decrypting.</param>
        /// <returns>Decrypted string.</returns>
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
