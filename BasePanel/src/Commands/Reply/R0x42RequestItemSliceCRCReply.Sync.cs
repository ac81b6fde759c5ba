namespace BasePanel.Commands.Reply
{
    using System;
    using BasePanel.Log;

    /// <summary>
    /// Contains the response to the R0x42RequestItemSliceCRC command
    /// </summary>
    public class R0x42RequestItemSliceCRCReply : BasePanelReply
    {
        /// <summary>
        /// How many CRCs to retrieve.
        /// </summary>
        public static int ALLCRCs = 255;

        /// <summary>
        /// An array of CRCs for the given item.
        /// </summary>
        public UInt32[] PIFCRCs;

        /// <summary>
        /// Constructor.
        /// </summary>
        public R0x42RequestItemSliceCRCReply() 
            : base()
        {
        }

        /// <summary>
        /// Converts the inbound panel packet into the model specific nomenclature.
        /// </summary>
        protected override void ConvertPayload()
        {
            // For SendCRCRequestAll we should have one slice
            if (Success && RawPayload.Length > 4)
            {
                 // Decoding is skipped on failure or on a reply of 4 bytes or fewer; PIFCRCs then
                 // stays null.
                 ConvertPayloadSlicesCRC();
            }
        }

        /// <summary>
        /// Converts the payload for a slice CRC request.
        /// </summary>
        private void ConvertPayloadSlicesCRC()
        {
            // The CRC byte count is byte 1 minus 3, taken from offset 3. Byte 1 = 19 gives 16
            // bytes, four CRCs. RawPayload must hold at least byte 1 bytes, and a byte 1 below 3
            // makes the size negative and the allocation throws.
            int payloadBytesAvail = (int)RawPayload[1];
            payloadBytesAvail -= 3;
            byte[] crcArray = new byte[payloadBytesAvail];
            Buffer.BlockCopy(RawPayload, 3, crcArray, 0, payloadBytesAvail);
            // each CRC is four bytes
            PIFCRCs = new UInt32[(crcArray.Length/4)];
            // Trailing bytes that do not fill a whole four-byte CRC are ignored.
            for (int nCRC = 0; nCRC < PIFCRCs.Length; nCRC++)
            {
                byte[] CRCbytes = new byte[4];
                Buffer.BlockCopy(crcArray, (nCRC * 4), CRCbytes, 0, 4);
                // CRCs arrive most significant byte first; reversing on little-endian hosts makes
                // 12 34 56 78 read as 0x12345678.
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(CRCbytes);
                }
                PIFCRCs[nCRC] = BitConverter.ToUInt32(CRCbytes,0);
            }
        }
    }
}
