/*
 * Wraps an IxdalinDH object so packets are either encrypted or passed through unchanged, depending
 * on DoEncrypt. When encrypting, byte 0 of a packet stays outside the cipher: Encrypt and Decrypt
 * move it to and from index SEQINDEX, and DHEncrypt ciphers only the bytes after it. DH must be
 * assigned before DoEncrypt is set to true.
 */
using BasePanel.Encryption.Interfaces;
using RPSM;

namespace BasePanel.Encryption
{
    public class DiffieHellmanEncryptionService : IEncryptionService
    {
        /// <summary>
        /// Index in the plain packet where byte 0 is kept while the packet is encrypted.
        /// </summary>
        const byte SEQINDEX = 2;

        private IxdalinDH m_dh = null;

        public IxdalinDH DH { get { return m_dh; } set { m_dh = value; } }

        bool m_doEncrypt;
        public bool DoEncrypt { set { m_doEncrypt = value; } }

        public DiffieHellmanEncryptionService()
        {
            m_doEncrypt = false;
            m_dh = null;
        }

        public byte[] Encrypt( byte[] dataToEncrypt )
        {
            byte[] retVal = null;

            if (!m_doEncrypt)
            {
                retVal = dataToEncrypt;
            }
            else
            {
                // This writes into the caller's array, so the caller's buffer changes too. The
                // copy at index 2 goes through the cipher, which lets the receiving side restore
                // byte 0 from it.
                dataToEncrypt[SEQINDEX] = dataToEncrypt[0]; // stick session # in sequence number place
                retVal = DHEncrypt( dataToEncrypt, true );
                retVal[0] = m_dh.XIVS;
            }

            return retVal;
        }

        public byte[] Decrypt( byte[] dataToDecrypt )
        {
            byte[] retVal = null;

            if (!m_doEncrypt)
            {
                retVal = dataToDecrypt;
            }
            else
            {
                m_dh.AdjustRIVS( ref dataToDecrypt );

                retVal = DHDecrypt( dataToDecrypt );
                // DHDecrypt leaves byte 0 as zero, so it is restored from the decrypted copy at
                // SEQINDEX.
                retVal[0] = retVal[SEQINDEX];
            }

            return retVal;
        }

        /// <summary>
        /// Ciphers everything after byte 0 and returns a new array one byte longer than the cipher
        /// output. For example, 10 input bytes send 9 bytes to the cipher, and the result is 1 plus
        /// the cipher output length. Byte 0 of the result is XIVS when encrypting and zero when
        /// decrypting.
        /// </summary>
        private byte[] DHEncrypt( byte[] dataToEncrypt, bool encrypting )
        {
            byte[] retVal = null;
            byte[] tempBuf;

            byte[] copyBuf = new byte[dataToEncrypt.Length - 1];
            System.Buffer.BlockCopy( dataToEncrypt, 1, copyBuf, 0, copyBuf.Length);

            if ( encrypting )
            {
                tempBuf = m_dh.Encrypt( copyBuf );
            }
            else
            {
                tempBuf = m_dh.Decrypt( copyBuf );
            }
            
            retVal = new byte[tempBuf.Length + 1];
            if ( encrypting ) retVal[0] = m_dh.XIVS;
            
            System.Buffer.BlockCopy( tempBuf, 0, retVal, 1, tempBuf.Length ); 

            return retVal;
        }

        private byte[] DHDecrypt( byte[] dataToDecrypt )
        {
            return DHEncrypt( dataToDecrypt, false );
        }
    }
}
