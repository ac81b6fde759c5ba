namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Layout of the whole PIF, payload high byte first: size (4), slice size (2), sub-slice size
    /// (2), slices (2), sub-slices per slice (2), CRC-32 of the whole PIF (4).
    /// </summary>
    public class R0x45RequestPIFDetailReply : BasePanelReply
    {
        public int SizeOfEntirePIF { get; private set; }

        public int SliceSize { get; private set; }

        public int SubSliceSize { get; private set; }

        public int TotalSlices { get; private set; }

        public int TotalSubSlices { get; private set; }

        public uint CRC32OfEntirePIF { get; private set; }

        protected override void ConvertPayload()
        {
            if (Success && Payload.Length >= 16)
            {
                SizeOfEntirePIF = (int)ReadBigEndian(0, 4);
                SliceSize = (int)ReadBigEndian(4, 2);
                SubSliceSize = (int)ReadBigEndian(6, 2);
                TotalSlices = (int)ReadBigEndian(8, 2);
                TotalSubSlices = (int)ReadBigEndian(10, 2);
                CRC32OfEntirePIF = ReadBigEndian(12, 4);
            }
        }

        private uint ReadBigEndian(int offset, int length)
        {
            uint value = 0;
            for (int i = 0; i < length; i++)
            {
                value = (value << 8) | Payload[offset + i];
            }
            return value;
        }
    }
}
