/*
 * For a successful reply longer than four raw bytes, decodes big-endian 32-bit values starting at
 * raw byte 3 into PIFCRCs. The byte count is the length at index 1 less three, capped by the bytes
 * present.
 */
using System;
using System.Linq;

namespace BasePanel.Commands.Reply
{
    public class R0x42RequestItemSliceCRCReply : BasePanelReply
    {
        public static int ALLCRCs = 0xFF;

        public UInt32[] PIFCRCs;

        protected override void ConvertPayload()
        {
            // The length check guarantees that index 1 exists before ConvertPayloadSlicesCRC reads
            // it.
            if (Success && RawPayload.Length > 4)
            {
                ConvertPayloadSlicesCRC();
            }
        }

        private void ConvertPayloadSlicesCRC()
        {
            int len = RawPayload[1];
            //256 - 1 for command so 255
            //255 - 3 (Command Response and Total count) = 252 or 0xFC
            len -= 3;
            // For example, 0x0F with 20 raw bytes gives min(12, 17) = 12 bytes. Bytes left over
            // after the last full group of four are ignored.
            len = Math.Max(0, Math.Min(len, RawPayload.Length - 3));


            var payLoad = new byte[len];
            Buffer.BlockCopy(RawPayload, 3, payLoad, 0, len);

            PIFCRCs = new uint[payLoad.Length / 4];

            for (int i = 0; i < PIFCRCs.Length; i++)
            {
                var buf = new byte[4];

                Buffer.BlockCopy(payLoad, i * 4, buf, 0, 4);


                //Convert Big Endian to Little Endian
                if (BitConverter.IsLittleEndian)
                {
                    // Reversing makes BitConverter read the most significant byte first whatever
                    // the host order.
                    Array.Reverse(buf);
                }
                PIFCRCs[i] = BitConverter.ToUInt32(buf, 0);

            }
        }

    }
}
