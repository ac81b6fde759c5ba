/*
 * Masks data by XORing every byte after the first with one key byte built from SequenceNumber and
 * P3, so Encrypt and Decrypt share one routine that undoes itself. Set Passcode and SequenceNumber
 * before either call; with DoEncrypt false, input passes through unchanged.
 */
using BasePanel.Encryption.Interfaces;
using Newtonsoft.Json;
using System;

namespace BasePanel.Encryption
{
    public class ExculsiveOrEncryptionService : IEncryptionService
    {
        private bool doEncrypt = true;

        public byte SequenceNumber;
        public byte P1;
        public byte P2;
        public byte P3;

        string passcode = "";
        public string Passcode
        {
            get
            {
                return passcode;
            }
            set
            {
                // Reads the first six characters as three hex pairs, e.g. "0A1B2C" gives P1=0x0A,
                // P2=0x1B, P3=0x2C; shorter strings throw.
                P1 = (byte)Convert.ToInt32(value.Substring(0, 2), 16);
                P2 = (byte)Convert.ToInt32(value.Substring(2, 2), 16);
                P3 = (byte)Convert.ToInt32(value.Substring(4, 2), 16);
                passcode = value;
            }
        }

        public bool DoEncrypt { set => doEncrypt = value; }

        private byte[] DenCrypt(byte[] data)
        {
            if (!doEncrypt) return data;

            int Len = data.Length;

            // The sum wraps to one byte: SequenceNumber 0xF0 plus P3 0x20 gives 0x10.
            int MID_D = (SequenceNumber + P3) & 0xff;

            byte[] tmp = new byte[Len];

            for (int i = 1; i < Len; i++)
            {
                tmp[i] = (byte)((data[i] ^ MID_D) & 0xff);
            }

            // The first byte is copied unmasked.
            tmp[0] = data[0];

            return tmp;
        }

        public byte[] Decrypt(byte[] dataToDecrypt)
        {
            return DenCrypt(dataToDecrypt);
        }

        public byte[] Encrypt(byte[] dataToEncrypt)
        {
            return DenCrypt(dataToEncrypt);
        }
    }
}
