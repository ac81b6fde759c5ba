/*
 * Encrypts and decrypts text with AES under a fixed key and IV, exchanging ciphertext as Base64.
 * EncryptString turns text into bytes, writes them through an encrypting CryptoStream into a
 * MemoryStream and Base64-encodes the result. DecryptString reverses those steps. Both share one
 * AesCryptoServiceProvider and the encoding flag set through ASCII_DECODE, so the flag must match
 * between an encrypt and its decrypt.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;


namespace BasePanel.Utils
{
    public class CCrypt
    {
        /// <summary>
        /// Reused by every call; Key and IV are reassigned before each transform is created.
        /// </summary>
        AesCryptoServiceProvider cryptoService;
        /// <summary>
        /// False by default, which selects UTF-16 bytes; only ASCII_DECODE sets it.
        /// </summary>
        private bool m_bASCIIDecode;

        public CCrypt()
        {
            cryptoService = new AesCryptoServiceProvider();
        }

        private const string ENCRYPT_KEY = "PLACEHOLDER_ENCRYPT_KEY";

        private byte[] GetKey()
        {
            // 32 bytes, so the provider runs AES-256.
            byte[] Key = { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f,
                         0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19, 0x1a, 0x1b, 0x1c, 0x1d, 0x1e, 0x1f};
            return Key;
        }

        private byte[] GetIV()
        {
            byte[] IV = { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f };
            return IV;
        }

        public string EncryptString(string sSource)
        {
            byte[] bytIn;
            byte[] encrypted= null;
            MemoryStream ms = null;
            CryptoStream encStream = null;
            ICryptoTransform ictEncryptor = null;
            try
            {
                // ASCII encoding turns any non-ASCII character into '?', so such text does not
                // survive a round trip.
                if (m_bASCIIDecode == true)
                {
                    bytIn = ASCIIEncoding.ASCII.GetBytes(sSource);
                }
                else
                    bytIn = UnicodeEncoding.Unicode.GetBytes(sSource);
                ms = new MemoryStream();
                cryptoService.Key = GetKey();
                cryptoService.IV = GetIV();
                ictEncryptor = cryptoService.CreateEncryptor();
                encStream = new CryptoStream(ms, ictEncryptor, CryptoStreamMode.Write);
                encStream.Write(bytIn, 0, bytIn.Length);
                // Emits the last block with the provider's default PKCS7 padding, e.g. "abc" is 6
                // UTF-16 bytes or 3 ASCII bytes, either way 16 bytes and 24 Base64 characters.
                encStream.FlushFinalBlock();
                encrypted = ms.ToArray();
            }
            catch (System.ArgumentNullException e)
            {
                throw e;
            }
            catch (System.NotSupportedException e)
            {
                throw e;
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw e;
            }
            catch (System.ArgumentException e)
            {
                throw e;
            }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (encStream != null)
                    encStream.Close();
                if (ictEncryptor != null)
                    ictEncryptor.Dispose();
            }
            return Convert.ToBase64String(encrypted);
        }

        public string DecryptString(string sSource)
        {
          // Input that is not valid Base64 throws FormatException here; ciphertext from another
          // key typically fails the padding check with a CryptographicException during the read.
          byte[] bytIn = Convert.FromBase64String(sSource);
          MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
          cryptoService.Key = GetKey();
          cryptoService.IV = GetIV();
          ICryptoTransform ictDecryptor = cryptoService.CreateDecryptor();
          CryptoStream decStream = new CryptoStream(ms, ictDecryptor, CryptoStreamMode.Read);
          StreamReader reader=null;
          if(m_bASCIIDecode == true)
          {
            // StreamReader's default UTF-8 decoding reads ASCII bytes unchanged, matching the
            // ASCII branch of EncryptString.
            reader = new StreamReader(decStream);
          }
          else
            reader = new StreamReader(decStream, Encoding.Unicode);
          return reader.ReadToEnd();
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

        public bool ASCII_DECODE
        {
            set
            {
                m_bASCIIDecode = value;
            }
        }
    }
}
