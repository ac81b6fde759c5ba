using BasePanel.Connectors;
using System;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Writes an item block.
    /// </summary>
    public class R0x0EWriteItemBlock : BaseCommand
    {
        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] WRITEITEMBLOCK = new byte[]
        {
            0,
            5,
            0x0E,
            0,
            0,
            0                        
        };

        public R0x0EWriteItemBlock(IPanelConnector connector)
            : base(connector)
        {
            // Six-byte template with byte 1 equal to 5; BuildPacket appends the data and rewrites
            // that byte.
            Initialize(WRITEITEMBLOCK, 0, "WRITEITEMBLOCK");
        }

        /// <summary>
        /// Builds the write packet.
        /// </summary>
        /// <param name="item">Item to write</param>
        /// <param name="packetNumber">Packet being written (0-N)</param>
        /// <param name="dataToWrite">Data to write</param>
        public void BuildPacket(int item, int packetNumber, byte[] dataToWrite)
        {
            // Packet number is sent big-endian: 258 gives 0x01 then 0x02. Bits above 0xFFFF are
            // dropped.
            byte packetNumberHigh = (byte)((packetNumber >> 8) & 0xff);
            byte packetNumberLow = (byte)((packetNumber >> 0) & 0xff);
            // Must match the number of appended bytes, or the length check at send throws.
            AdditionalLength = dataToWrite.Length;
            // Call once per instance, since a second call would start from the already extended
            // Command.
            byte[] tempCommand = new byte[Command.Length + AdditionalLength];

            // copy to temp packet
            Buffer.BlockCopy(Command, 0, tempCommand, 0, Command.Length);

            //Fill in the item data block to request in the command
            tempCommand[3] = (byte)item;
            tempCommand[4] = packetNumberHigh;
            tempCommand[5] = packetNumberLow;

            // copy data into temp packet
            Buffer.BlockCopy(dataToWrite, 0, tempCommand, Command.Length, dataToWrite.Length);

            // length is computed over non-length bytes
            tempCommand[1] = (byte)(tempCommand.Length - 1);

            // Byte 1 was set to total length minus one: 6 + 20 data bytes gives 25.
            Command = tempCommand;
        }
    }
}
