/*
 * Declares event-argument types for panel and connection events and checksum helpers. The byte
 * checksums sum with 8-bit wraparound; the string checksum appends a digit sum mod 10, and its
 * check recomputes over all but the last character.
 */
namespace BasePanel.Utils
{
      using System;

      public class PanelEventArgs : EventArgs
      {
            public int Item { get; set; }
            public int Packet { get; set; }
            public string PanelGUID;
            public string OperatorID;
            public Type CallingClassType;
            public string Message;
            public int RangeBegin;
            public int RangeEnd;
            public int RangeCount;
            public PanelStatusType StatusType;
      }

      public class PanelConnectionEventArgs : EventArgs
      {
            public ValidRequireType Require;
            public byte[] RawData;
      }

    public class CheckSumCalculator
      {
            public static byte Calculate(byte[] message)
            {
            // The sum wraps modulo 256; e.g. {0x10, 0x20} sums to 0x30 and the result is 0xCF.
            byte sum = 0;
            foreach (byte b in message)
                sum += b;

            sum = (byte)(sum & 0xFF);
            return (byte)(0xFF - sum); // return adding that to 255
            }
        public static bool PanelChecksumIsValid(byte[] data, byte checksum)
        {
            byte sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                sum += data[i];
            }
                
            sum = (byte)(sum & 0xFF);
            // For {0x10, 0x20} the expected checksum is 0x30 ^ 0x7F = 0x4F.
            byte panelSum = (byte)(sum ^ 0x7F);
            return panelSum == checksum;
        }

        /// <summary>
        /// Add a simple checksum to cloud ID and onetime code passed to webservice
        /// Simple checksum is mod 10 of sum of all digits
        /// </summary>
        /// <param name="inBound"></param>
        /// <returns></returns>
        public static string AddCheckSumToString(string inBound)
            {
          string retVal =  inBound;
          if (!string.IsNullOrWhiteSpace(inBound))
          {
            Int32 parsedNumber = 0;
            if (Int32.TryParse(inBound, out parsedNumber))
            {
              // Strings that do not parse as an Int32, or that parse to 0 or -1, come back
              // unchanged.
              if (parsedNumber != 0 && parsedNumber != -1 )
              {
                int sum = 0;
                long sum1 = 0;
                foreach (char c1 in inBound.ToCharArray())
                {
                  // Each character adds its code minus 48; e.g. "1234" sums to 10 and becomes
                  // "12340".
                  sum1 = sum1 + ((int)c1 - 48);
                }
                sum = (int)(sum1 % 10);
                string checkSum = sum.ToString();
                retVal = inBound + checkSum;
              }
            }
          }
          return retVal;
        }

      public static Boolean ValidCheckSumFromString(string outBound)
      {
        string withCheckSum = string.Empty;
        if(!string.IsNullOrWhiteSpace(outBound))
          {
            // "12340" rebuilds as "12340" and passes; a one-character string rebuilds as empty and
            // fails.
            withCheckSum =  AddCheckSumToString(outBound.Substring(0, outBound.Length - 1));
          }
        return (outBound.Equals(withCheckSum)? true : false);
      }
    }
}
