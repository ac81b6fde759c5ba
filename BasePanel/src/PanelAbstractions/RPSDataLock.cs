namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Represents a Ixdalin ST Data Lock
    /// </summary>
    public class RPSDataLock
    {
        /// <summary>
        /// Decodes a two-byte little-endian lock value; any other length gives an empty string.
        /// </summary>
        public string FromBytes(byte[] rawData)
        {
            string lockValue = string.Empty;
            if (rawData.Length == 2)
            {
                int[] bytes = new int[2];
                bytes[0] = rawData[0];
                bytes[1] = rawData[1];
                // Addition binds tighter than XOR, so the 16-bit value is assembled first and then
                // XORed with 0xA31D.
                lockValue = ((bytes[1] << 8) + bytes[0] ^ 0xA31D).ToString();
            }
            return lockValue;
        }
    }
}
