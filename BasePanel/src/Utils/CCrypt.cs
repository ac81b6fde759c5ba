/*
 * Encrypts and decrypts strings with one RijndaelManaged instance held for the object's lifetime,
 * and carries the ciphertext as Base64 text. EncryptString and DecryptString both load the key
 * from GetKey and the IV from GetIV before creating a transform, so ciphertext from one is
 * readable by the other. ASCII_DECODE picks the text encoding for both directions, and it should
 * hold the same value when a string is encrypted and when it is decrypted. If it does not, the
 * bytes are read back under the wrong encoding and the text comes out garbled.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace BasePanel.Utils
{
    /// <summary> 
    /// Use this class to encrypt and decrpt strings using .NET Framework default Rijndael encryption algorithm 
    /// </summary> 
    public class CCrypt
    {
        #region Enums
        #endregion

        #region Constants
        #endregion

        #region Members
        /// <summary>
        /// Shared by every call, and each call reassigns its Key and IV, so concurrent calls on one
        /// CCrypt touch the same state.
        /// </summary>
        private RijndaelManaged m_oCryptoService;
        private const string ENCRYPT_KEY = "ENCRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// Defaults to false, so strings are handled as UTF-16 unless ASCII_DECODE is set to true.
        /// </summary>
        private bool m_bASCIIDecode;
        #endregion

        #region Constructors

        public CCrypt()
        {
            m_oCryptoService = new RijndaelManaged();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Write-only: when true, text is encoded as ASCII instead of UTF-16.
        /// </summary>
        public bool ASCII_DECODE
        {
            set { m_bASCIIDecode = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// 32 bytes gives a 256-bit key, one of the key sizes Rijndael accepts.
        /// </summary>
        private byte[] GetKey()
        {
            byte[] cipher;
            cipher = new byte[32];

            return cipher;
        }

        /// <summary>
        /// The IV must match the 16-byte (128-bit) block size RijndaelManaged uses by default, or
        /// assigning it throws.
        /// </summary>
        private byte[] GetIV()
        {
            byte[] cipher;
            cipher = new byte[16];
            return cipher;
        }

        /// <summary>
        /// Encrypt the given string.
        /// </summary>
        /// <param name="sSource">The string to be encrypted.</param>
        /// <returns>The encrypted string.</returns>
        public string EncryptString(string sSource)
        {
            byte[] bEncrypted = null;
            MemoryStream mMsInstance = null;
            CryptoStream mCsInstance = null;
            ICryptoTransform mCrtInstance = null;

            try
            {
                byte[] bSource = null;
                // Encoding.ASCII turns any non-ASCII character into '?', so such characters do not
                // survive a round trip.
                if (m_bASCIIDecode)
                {
                    bSource = Encoding.ASCII.GetBytes(sSource);
                }
                else
                {
                    bSource = Encoding.Unicode.GetBytes(sSource);
                }

                mMsInstance = new MemoryStream();
                m_oCryptoService.Key = GetKey();
                m_oCryptoService.IV = GetIV();
                mCrtInstance = m_oCryptoService.CreateEncryptor();
                mCsInstance = new CryptoStream(mMsInstance, mCrtInstance, CryptoStreamMode.Write);
                mCsInstance.Write(bSource, 0, bSource.Length);
                // Writes the padded last block with the default PKCS7 padding, so the output is
                // always a multiple of 16 bytes; for example, "abc" in UTF-16 is 6 bytes, which
                // pads to 16 bytes and then becomes 24 Base64 characters.
                mCsInstance.FlushFinalBlock();

                // Get the encrypted array of bytes. 
                bEncrypted = mMsInstance.ToArray();
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            catch (System.NotSupportedException ex)
            {
                throw ex;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw ex;
            }
            catch (ArgumentException ex)
            {
                throw ex;
            }
            finally
            {
                if (mMsInstance != null)
                {
                    mMsInstance.Close();
                }
                if (mCsInstance != null)
                {
                    mCsInstance.Close();
                }
                if (mCrtInstance != null)
                {
                    mCrtInstance.Dispose();
                }
            }

            // Base64 lets the binary ciphertext be stored or sent as plain text.
            return Convert.ToBase64String(bEncrypted);
        }

        /// <summary> 
        /// Decrypt the given string.  Assumes the string was encrypted using 
        /// EncryptString(). 
        /// </summary> 
        /// <param name="sSource">The string to be decrypted.</param> 
        /// <returns>The decrypted string.</returns>
        public string DecryptString(string sSource)
        {
            // Convert the source string to a byte array 
            byte[] bSource = Convert.FromBase64String(sSource);
            // Convert.FromBase64String on the line above throws FormatException if the input is
            // not valid Base64.
            MemoryStream mMsInstance = new MemoryStream(bSource, 0, bSource.Length);

            m_oCryptoService.Key = GetKey();
            m_oCryptoService.IV = GetIV();
            // Reuses the same key and IV as EncryptString, so a matching decryptor is produced.
            ICryptoTransform crtInstance = m_oCryptoService.CreateDecryptor();
            CryptoStream mCsInstance = new CryptoStream(mMsInstance, crtInstance, CryptoStreamMode.Read);

            StreamReader srInstance = null;
            if (m_bASCIIDecode)
            {
                // The default StreamReader reads UTF-8, and ASCII bytes read unchanged under
                // UTF-8.
                srInstance = new StreamReader(mCsInstance);
            }
            else
            {
                srInstance = new StreamReader(mCsInstance, Encoding.Unicode);
            }
            // Reading to the end strips the padding; a mismatched key or altered data usually
            // throws CryptographicException here.
            return srInstance.ReadToEnd();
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
        #endregion

        #region Event Handlers
        #endregion
    }

}
