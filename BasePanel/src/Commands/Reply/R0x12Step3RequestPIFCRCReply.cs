/*
 * For a successful Ack reply, reads 16-bit values starting at raw byte 3 into PIFCRCs and sets
 * TotalBlocks to their count. A successful non-Ack reply gets TotalBlocks zero and no PIFCRCs.
 */
using System;

namespace BasePanel.Commands.Reply
{
    public class R0x12Step3RequestPIFCRCReply : BasePanelReply
    {
        public int TotalBlocks { get; set; }
        public Int16[] PIFCRCs;

        protected override void ConvertPayload()
        {
            if (Success)
            {
                TotalBlocks = 0;
                if (Type == PanelReplyType.Ack)
                {
                    ConvertPayloadItemsCRC();
                }
            }
        }

        private void ConvertPayloadItemsCRC()
        {
            if (RawPayload == null || RawPayload.Length < 2)
            {
                return;
            }
            // Byte 1 minus 2 is capped by the bytes after offset 3. For example, 0x08 with 10 raw
            // bytes gives min(6, 7) = 6 bytes, which is three values.
            int len = Math.Max(0, Math.Min(RawPayload[1] - 2, RawPayload.Length - 3));
            var payLoad = new byte[len];
            Buffer.BlockCopy(RawPayload, 3, payLoad, 0, payLoad.Length);

            PIFCRCs = new Int16[payLoad.Length / 2];

            for (int i = 0; i < PIFCRCs.Length; i++)
            {
                var buf = new byte[2];
                buf[0] = payLoad[i * 2];
                buf[1] = payLoad[i * 2 + 1];

                // BitConverter uses host byte order, so on little-endian machines the first byte
                // of each pair is the low byte.
                PIFCRCs[i] = BitConverter.ToInt16(buf, 0);
            }
            TotalBlocks = PIFCRCs.Length;
        }
    }
}
