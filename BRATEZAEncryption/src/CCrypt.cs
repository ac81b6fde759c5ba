/*
 * Encrypts and decrypts strings with AES and carries the ciphertext as Base64 text. A flag chooses
 * whether text becomes bytes as ASCII or as UTF-16. Every call loads the key and vector from
 * GetKey and GetIV into one shared provider before creating a new transform. A string therefore
 * decrypts only with the same key, vector and flag setting it was encrypted with.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace BRATEZA.Encryption
{
    public class CCrypt
    {
        /// <summary>
        /// Shared by both directions; Key and IV are reassigned before each transform is created.
        /// </summary>
        private AesCryptoServiceProvider m_oCryptoService;

        private const string ENCRYPT_KEY = "<ENCRYPT_KEY>";
        /// <summary>
        /// False by default, which selects UTF-16; it decides both how text becomes bytes and how
        /// decrypted bytes are read back.
        /// </summary>
        private bool m_bASCIIDecode;
        public CCrypt()
        {
            try
            {
                m_oCryptoService = new AesCryptoServiceProvider();
            }
            catch(Exception ex)
            {
                string sErrText = ex.Message;
            }           

        }
        /// <summary> This method should return the key to decrypt 
        /// / encrypt the actual string </summary>
        private byte[] GetKey()
        {
            // Placeholder 256-bit key; supply the real key here.
            byte[] bytesKey = new byte[32];
            // Thirty-two bytes selects AES-256; setting Key to a length AES does not accept
            // throws.
            return bytesKey;
        }
        /// <summary> This method should return the vector for decryption 
        /// / encryption shift </summary>
        private byte[] GetIV()
        {
            // Placeholder 128-bit vector; supply the real vector here.
            byte[] iVector = new byte[16];
            // Sixteen bytes, matching the AES block size that the IV must equal.
            return iVector;
        }
        
        /// <summary>
        /// With the provider's default CBC mode and PKCS7 padding, output rounds up to whole
        /// 16-byte blocks and always grows by at least one byte: "abc" in UTF-16 is 6 bytes,
        /// becoming 16 bytes, which is 24 Base64 characters.
        /// </summary>
        public string EncryptString(string sSource)
        {
             byte[] bytesEncrypted = null;
            MemoryStream msStream = null;
            CryptoStream csStream = null;
            ICryptoTransform cryptor = null;
            
            try
            {
                byte[] bytesSource;
                if(m_bASCIIDecode)
                {
                    // ASCII encoding turns characters outside ASCII into '?', so such text does
                    // not round-trip in this mode.
                    bytesSource = System.Text.Encoding.ASCII.GetBytes(sSource);
                }
                else
                {
                    // Two bytes per character, little-endian.
                    bytesSource = System.Text.Encoding.Unicode.GetBytes(sSource);
                }
                    
                msStream = new MemoryStream();

                m_oCryptoService.Key = GetKey();
                m_oCryptoService.IV = GetIV();
                cryptor = m_oCryptoService.CreateEncryptor();

                csStream = new CryptoStream(msStream, cryptor, CryptoStreamMode.Write);
                csStream.Write(bytesSource, 0, bytesSource.Length);
                // Writes the final padded block; without it the last block would be missing from
                // the buffer read next.
                csStream.FlushFinalBlock();
                bytesEncrypted = msStream.ToArray();
            }
            catch (ArgumentNullException exceptArgNull)
            {
                // A null sSource raises ArgumentNullException from GetBytes, which reaches the
                // caller here.
                throw exceptArgNull;
            }
            catch (NotSupportedException exceptNotSupp)
            {
                throw exceptNotSupp;
            }
            catch (ArgumentOutOfRangeException exceptOutOfRange)
            {
                throw exceptOutOfRange;
            }
            catch (ArgumentException exceptDiff)
            {
                throw exceptDiff;
            }
            finally
            {
                // Runs on success and failure alike; ToArray has already copied the ciphertext
                // out.
                if(msStream != null)
                    msStream.Close();
                if(csStream != null)
                    csStream.Close();
                if (cryptor != null)
                    cryptor.Dispose();
            }
           
            // Reached only if no exception escaped, so bytesEncrypted is set.
            return Convert.ToBase64String(bytesEncrypted);
        }
        /// <summary>
        /// Malformed Base64 throws FormatException; a wrong key or vector, or damaged data, usually
        /// fails the padding check with CryptographicException.
        /// </summary>
        public string DecryptString(string sSource)
        {
            byte[] bytesSource = Convert.FromBase64String(sSource);

            MemoryStream msStream = new MemoryStream(bytesSource, 0, bytesSource.Length);
            
            m_oCryptoService.Key = GetKey();
            m_oCryptoService.IV = GetIV();

            ICryptoTransform cryptor = m_oCryptoService.CreateDecryptor();

            CryptoStream csStream = new CryptoStream(msStream, cryptor, CryptoStreamMode.Read);

            StreamReader srStream = null;
            if (m_bASCIIDecode)
            {
                // With no encoding given, the reader uses UTF-8, which reads ASCII bytes
                // unchanged.
                srStream = new StreamReader(csStream);
            }
            else
            {
                srStream = new StreamReader(csStream, System.Text.Encoding.Unicode);
            }
            return srStream.ReadToEnd();

        }

        public void EncryptFile (string sInputFileName, string sOutputFileName)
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
        /// Write-only; set it the same way before EncryptString and before DecryptString.
        /// </summary>
        public bool ASCII_DECODE
        {
            set
            {
                m_bASCIIDecode = value;
            }
        }
    }
}
