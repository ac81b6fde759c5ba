namespace RPSM
{
    /// <summary>
    /// CRC-16 with polynomial 0x1021, fed one byte at a time, most significant bit first; the
    /// caller seeds it (0x1D0F for panel data).
    /// </summary>
    public class CRC16
    {
        public void CalcCRC16GV4(int crcIn, byte b, out int crcOut)
        {
            int crc = (crcIn ^ (b << 8)) & 0xFFFF;
            for (int bit = 0; bit < 8; bit++)
                crc = ((crc & 0x8000) != 0 ? (crc << 1) ^ 0x1021 : crc << 1) & 0xFFFF;
            crcOut = crc;
        }
    }
}
