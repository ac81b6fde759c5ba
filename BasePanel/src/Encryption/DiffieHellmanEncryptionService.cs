using System;
using BasePanel.Encryption.Interfaces;
using RPSM;


namespace BasePanel.Encryption
{
    public class DiffieHellmanEncryptionService : IEncryptionService
    {
        #region Private Member Vars

        /// <summary>
        /// Not owned here; must be set through DH before DoEncrypt is turned on, since both crypt
        /// paths use it.
        /// </summary>
        private IxdalinDH m_dh;
        private bool m_doEncrypt;

        /// <summary>
        /// Slot that carries a copy of byte 0 through encryption, because byte 0 goes out holding
        /// the IV value instead.
        /// </summary>
        private const Byte SEQINDEX = 2;

        #endregion

        #region Public members

        public IxdalinDH DH
        {
            get
            {
                return m_dh;
            }

            set
            {
                m_dh = value;
            }
        }

        public bool DoEncrypt
        {
            set
            {
                m_doEncrypt = value;
            }
        }

        #endregion

        #region Constructors

        public DiffieHellmanEncryptionService()
        {
            m_doEncrypt = false;        // do not encrypt until sender tells us to
            m_dh = null;                // encryption service does not own the dh object. Key exchange engine does that.
        }

        #endregion

        #region IEncryptionService implementation
        /// <summary>
        /// When encrypting, this changes the caller's array and needs at least three bytes.
        /// Example: [7,a,b,c] becomes [7,a,7,c], and [a,7,c] is encrypted and sent as [XIVS,
        /// cipher...].
        /// </summary>
        public byte[] Encrypt(byte[] dataToEncrypt)
        {
            byte[] retval = null;

            if (!m_doEncrypt)
            {
                retval = dataToEncrypt;
            }
            else
            {
                //place the index value in the seq index location to tell us in the decrypt method
                //which iv(s) offset to use

                dataToEncrypt[SEQINDEX] = dataToEncrypt[0];
                retval = DHEncrypt(dataToEncrypt, true);

                //plug the iv into the packet
                retval[0] = m_dh.XIVS;
            }
            return retval;
        }

        public byte[] Decrypt(byte[] dataToDecrypt)
        {
            byte[] retval = null;

            if (!m_doEncrypt)
            {
                retval = dataToDecrypt;
            }
            else
            {
                // Runs on the raw packet, whose byte 0 still holds the sender's IV value.
                m_dh.AdjustRIVS(ref dataToDecrypt);
                retval = DHDecrypt(dataToDecrypt);
                // Byte 0 comes back zero from DHDecrypt; the sender's original byte 0 is recovered
                // from SEQINDEX.
                retval[0] = retval[SEQINDEX];
            }

            return retval;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// encrypts or decrypts data for a client that has already negotiated which private key to use
        /// </summary>
        /// <param name="dataToEncrypt"></param>
        /// <param name="encrypting"></param>
        /// <returns></returns>
        private byte[] DHEncrypt(byte[] dataToEncrypt, bool encrypting)
        {
            byte[] retval = null;
            byte[] data = null;

            //remove the variable internal index
            byte[] newData = new byte[dataToEncrypt.Length - 1];
            // Byte 0 is never crypted; it is dropped here and a fresh slot is prepended
            // afterwards.
            Buffer.BlockCopy(dataToEncrypt, 1, newData, 0, newData.Length);

            //encrypt or decrypt the data first
            if (encrypting)
            {
                data = m_dh.Encrypt(newData);
            }
            else
            {
                data = m_dh.Decrypt(newData);
            }

            //fill the data with more room first
            retval = new byte[data.Length + 1];

            if (encrypting)
            {
                retval[0] = m_dh.XIVS;
            }

            //fill the packet - crypted data first
            Buffer.BlockCopy(data, 0, retval, 1, data.Length);

            return retval;
        }

        private byte[] DHDecrypt(byte[] dataToDecrypt)
        {
            return DHEncrypt(dataToDecrypt, false);
        }


        #endregion

    }
}
