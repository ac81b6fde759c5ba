/*
 * Computes and checks three checksum schemes: a complemented byte sum, a byte sum XORed with 0x7F
 * for panel data, and a digit-sum-mod-10 check digit appended to numeric strings.
 */
using System;


namespace BasePanel.Utils
{
    /// <summary>
    /// Class to calculate Checksum for NUMERIC / ASCII string. Use for Alarm Serial port communication and Setup
    /// </summary>
    public class CheckSumCalculator
    {
        #region Methods
        /// <summary>
        /// Adds the bytes with wraparound modulo 256 and returns 255 minus the sum; for {0x10,
        /// 0x20} the sum is 0x30 and the result is 0xCF.
        /// </summary>
        public static byte Calculate(byte[] message)
        {
            byte sumOfBytes = 0;

            foreach (byte c in message)
            {
                sumOfBytes += c;
            }

            // lower eight bits
            sumOfBytes = (byte)(sumOfBytes & 0xff);

            return (byte)(0xff - sumOfBytes);
        }

        /// <summary>
        /// Sums the bytes modulo 256 and XORs the sum with 0x7F; for a sum of 0x30 the expected
        /// checksum is 0x4F.
        /// </summary>
        public static bool PanelChecksumIsValid(byte[] data, byte checksum)
        {
            byte calculatedChecksum = 0;

            for (int i = 0; i < data.Length; i++)
            {
                calculatedChecksum += data[i];
            }
            calculatedChecksum &= 0xFF;

            byte result = (byte)(calculatedChecksum ^ 0x7F);
            return result == checksum;
        }

        /// <summary>Add Checksum value to string.</summary>
        /// <param name="inBound">string to sum.</param>
        public static string AddCheckSumToString(string inBound)
        {
            string toRet = inBound;
            if (!string.IsNullOrWhiteSpace(inBound))
            {
                int iCastValue = 0;
                if (Int32.TryParse(inBound, out iCastValue))
                {
                    // Strings that parse to 0 or -1 are returned unchanged, with no digit added.
                    if (iCastValue != 0 && iCastValue != -1)
                    {
                        int iCheckSum = 0;
                        long num = 0;
                        foreach (char c in inBound.ToCharArray())
                        {
                            num += c - '0';
                        }
                        // Takes the last digit of the digit sum; "123" sums to 6, which gives
                        // "1236".
                        iCheckSum = (int)(num % 10);
                        string sCheckSum = iCheckSum.ToString();
                        toRet = inBound + sCheckSum;
                    }
                }
            }
            return toRet;
        }

        /// <summary>Check received values include a valid checksum.</summary>
        /// <param name="outBound">string to check.</param>
        /// <returns>A bool value indicating its validity.</returns>
        public static bool ValidCheckSumFromString(string outBound)
        {
            string sStringWithOutCheckSum = string.Empty;
            string sStringWithCheckSum = string.Empty;

            if (!string.IsNullOrWhiteSpace(outBound))
            {
                // Drops the final character as the check digit and recomputes it from the rest;
                // "1236" rebuilds "1236" and passes.
                sStringWithOutCheckSum = outBound.Substring(0, outBound.Length - 1);
                sStringWithCheckSum = AddCheckSumToString(sStringWithOutCheckSum);
            }
            return outBound.Equals(sStringWithCheckSum);
        }
        #endregion
    }

}
