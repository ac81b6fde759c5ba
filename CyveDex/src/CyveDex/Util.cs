/*
 * Pads hex text into a byte array and computes a one-byte checksum.
 */
using System;
using System.Globalization;


namespace CyveDex
{
    static class Util
    {
        /// <summary>
        /// Left-pads with '0' up to len, then parses two digits per byte; "ABC" with len 4 gives
        /// {0x0A, 0xBC}. An odd length after padding throws.
        /// </summary>
        public static byte[] StringToByteArray(string hex,int len)
        {
            while(hex.Length<len)
            {
                hex = String.Format("0{0}",hex);
            }
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                string strByte = hex.Substring(i * 2, 2);
                arr[i] = byte.Parse(strByte, NumberStyles.HexNumber);
            }

            return arr;
        }

        /// <summary>
        /// Sums bytes with wraparound, then subtracts from 0xFF; {0x10, 0x20} gives 0xCF, and empty
        /// gives 0xFF.
        /// </summary>
        public static byte CalculateChkSum(byte [] message)
        {
            byte ret = 0;
            foreach (char ch in message)
            {
                ret += (byte)ch;
            }
            ret &= 0xff;
            ret = (byte)(0xff - ret);
            return ret;
        }
    }
}
