namespace BasePanel.Commands.Reply
{
    using System;

    /// <summary>
    /// Contains the response to the R0x43RequestSubItemSliceCRC command
    /// </summary>
    public class R0x43RequestSubItemSliceCRCReply : BasePanelReply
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
        public R0x43RequestSubItemSliceCRCReply() 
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
                 // Only successful replies longer than 4 bytes are decoded; otherwise PIFCRCs
                 // remains null.
                 ConvertPayloadSlicesCRC();
            }
        }

        /// <summary>
        /// Converts the payload for a slice CRC request.
        /// </summary>
        private void ConvertPayloadSlicesCRC()
        {
            // Byte 1 minus 3 gives the CRC byte count, copied from offset 3: byte 1 = 11 leaves 8
            // bytes, two CRCs. A byte 1 under 3 gives a negative size and the allocation throws; a
            // short RawPayload makes the copy throw.
            int payloadBytesAvail = (int)RawPayload[1];
            payloadBytesAvail -= 3;
            byte[] crcArray = new byte[payloadBytesAvail];
            Buffer.BlockCopy(RawPayload, 3, crcArray, 0, payloadBytesAvail);
            // each CRC is four bytes
            PIFCRCs = new UInt32[(crcArray.Length/4)];
            // Integer division drops any remainder smaller than four bytes.
            for (int nCRC = 0; nCRC < PIFCRCs.Length; nCRC++)
            {
                byte[] CRCbytes = new byte[4];
                Buffer.BlockCopy(crcArray, (nCRC * 4), CRCbytes, 0, 4);
                // The panel sends big-endian; on little-endian hosts bytes 0A 0B 0C 0D are
                // reversed so the value reads 0x0A0B0C0D.
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(CRCbytes);
                }
                PIFCRCs[nCRC] = BitConverter.ToUInt32(CRCbytes,0);
            }
        }
    }
}
