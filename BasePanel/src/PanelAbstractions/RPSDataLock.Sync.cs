/*
 * Converts the two-byte data-lock field read from a panel into a decimal string.
 */
namespace BasePanel.PanelAbstractions
{
    public  class RPSDataLock
    {
        public string FromBytes(byte[] rawData)
        {
            string retString = string.Empty;
            if (rawData.Length == 2)
            {
                int[] x = new int[2];
                x[0] = rawData[0];
                x[1] = rawData[1];
                // The bytes are little-endian, so {0x34, 0x12} gives 0x1234 (4660). That value is
                // XORed with the fixed constant and then formatted as decimal. Any input length
                // other than two returns an empty string.
                int currentDatalock = (x[1] << 8) + x[0];
                currentDatalock = currentDatalock ^ 0xA31D;
                retString = currentDatalock.ToString();
            }
            return retString;
        }
    }
}
