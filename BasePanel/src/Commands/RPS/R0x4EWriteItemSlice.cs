namespace BasePanel.Commands.RPS
{
    using System;
    using BasePanel.Connectors;
    /// <summary>
    /// Writes an item block.
    /// </summary>
    public class R0x4EWriteItemSlice : BaseCommand
    {
        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] WRITEITEMSLICE = new byte[]
        {
            0,
            5,
            0x4E,
            0,
            0,
            0                        
        };

        public R0x4EWriteItemSlice(IPanelConnector connector)
            : base(connector)
        {
            Initialize(WRITEITEMSLICE, 0, "WRITEITEMSLICE");
        }

        /// <summary>
        /// Builds the write packet.
        /// </summary>
        /// <param name="slice">Slice</param>
        /// <param name="subSlice">SubItemSlice</param>
        /// <param name="dataToWrite">Data to write</param>
        public void BuildPacket(int slice, int subSlice, byte[] dataToWrite)
        {
            // The sub slice is sent big-endian in two bytes: 0x0123 gives 0x01 then 0x23. Bits
            // above 0xFFFF are dropped.
            byte subSliceHigh = (byte)((subSlice >> 8) & 0xff);
            byte subSliceLow = (byte)((subSlice >> 0) & 0xff);
            // Must equal the number of bytes appended, or the length check at send rejects the
            // packet.
            AdditionalLength = dataToWrite.Length;
            // Call once per instance: a second call would extend the already extended Command.
            byte[] tempCommand = new byte[Command.Length + AdditionalLength];

            // copy to temp packet
            Buffer.BlockCopy(Command, 0, tempCommand, 0, Command.Length);

            //Fill in the slice data to write in the command
            tempCommand[3] = (byte)slice;
            tempCommand[4] = subSliceHigh;
            tempCommand[5] = subSliceLow;

            // copy data into temp packet
            Buffer.BlockCopy(dataToWrite, 0, tempCommand, Command.Length, dataToWrite.Length);

            // length is computed over non-length bytes
            tempCommand[1] = (byte)(tempCommand.Length - 1);

            // Byte 1 now holds total length minus one: 6 header bytes plus 10 data bytes give 15.
            // Being one byte, it wraps past a 256-byte total.
            Command = tempCommand;
        }
    }
}
