using System;

namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Item CRCs (all items) or packet CRCs (one item and CRC block): payload [item, block, last
    /// block, CRC-16s high byte first...]. An item with more packets than one reply holds has a
    /// second block (last block 1).
    /// </summary>
    public class R0x12RequestPIFCRCReply : BasePanelReply
    {
        /// <summary>
        /// Item value of a request for the CRCs of all items.
        /// </summary>
        public const int ALLITEMS = 0xFE;

        public int Item { get; set; }

        public int TotalBlocks { get; set; }

        public Int16[] PIFCRCs = new Int16[0];

        protected override void ConvertPayload()
        {
            if (Success && Payload.Length >= 3)
            {
                TotalBlocks = Payload[2];
                PIFCRCs = new Int16[(Payload.Length - 3) / 2];
                for (int i = 0; i < PIFCRCs.Length; i++)
                {
                    // Read as the other CRC replies do, so the value matches PIFItemAttributes' packing.
                    PIFCRCs[i] = BitConverter.ToInt16(Payload, 3 + i * 2);
                }
            }
        }
    }
}
