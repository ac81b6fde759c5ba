using BasePanel.Connectors;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Requests the item
    /// </summary>
    public class R0x4FRequestItemSlice : BaseCommand
    {
        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTITEMSLICE = new byte[]
        {
            0,
            5,
            79,
            0,
            0,
            0
        };

        public R0x4FRequestItemSlice(IPanelConnector connector)
            : base(connector)
        {
            // Six-byte template whose byte 1 is 5, the total minus one; nothing is appended.
            Initialize(REQUESTITEMSLICE, 0, "REQUESTITEMSLICE");
        }

        /// <summary>
        /// Builds the packet
        /// </summary>
        public void BuildPacket(int slice, int subSlice)
        {
            // Sub slice is big-endian: 0x0123 gives byte 4 = 0x01 and byte 5 = 0x23.
            byte subSliceHigh = (byte)((subSlice >> 8) & 0xff);
            byte subSliceLow = (byte)((subSlice >> 0) & 0xff);

            //Fill in the item data block to request in the command
            Command[3] = (byte)slice;
            Command[4] = subSliceHigh;
            Command[5] = subSliceLow;
        }
    }
}
