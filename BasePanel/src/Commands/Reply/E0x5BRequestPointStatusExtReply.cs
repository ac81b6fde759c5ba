/*
 * Decodes a point status reply into one PanelPointStatus per four-byte record. Decoding happens
 * only with a raw payload and a data reply code; otherwise PanelPointStatuses stays unset.
 */
using BasePanel.PanelAbstractions;
using System.Collections.Generic;
using System.Linq;

namespace BasePanel.Commands.Reply
{
    public class E0x5BRequestPointStatusExtReply : BasePanelReply
    {
        public List<PanelPointStatus> PanelPointStatuses { get; set; }

        /// <summary>
        /// Offset added to each record's one-based position: with 8, the first record becomes point
        /// 9.
        /// </summary>
        public int PointStartingIndex = 0;

        protected override void ConvertPayload()
        {
            if (RawPayload != null && ReplyCode == DATAREPLY)
            {
                PanelPointStatuses = ExtractPointStatus(Payload.ToArray());
            }
        }

        /// <summary>
        /// Each point takes four bytes: area and flag, profile, status, bypass bits.
        /// </summary>
        private List<PanelPointStatus> ExtractPointStatus(byte[] payload)
        {
            // A trailing partial record is dropped, so 10 bytes give two points.
            int leangth = payload.Length / 4;
            List<PanelPointStatus> returnValue = new List<PanelPointStatus>();

            for (int i = 0; i < leangth; i++)
            {
                int currentStart = i * 4;
                // The first byte gives the area, as its GetMaskValue result with mask 0x7F plus
                // one, and clears Bypassable when bit 7 is set; Bypassed is true if either bit 0
                // or bit 1 of the fourth byte is set.
                PanelPointStatus pointStatus = new PanelPointStatus
                {
                    PointIndex = PointStartingIndex + i + 1,
                    AreaNumber = GetMaskValue(payload[currentStart], 0x7F) + 1,
                    PointProfileId = payload[currentStart + 1],
                    Status = (CircuitStatus)payload[currentStart + 2],
                    Bypassable = !GetBitValue(payload[currentStart], 7),
                    Bypassed = ((GetBitValue(payload[currentStart + 3], 0) ? 1 : 0)
                                                         | (GetBitValue(payload[currentStart + 3], 1) ? 2 : 0)) != 0,
                    ServiceBypass = GetBitValue(payload[currentStart + 3], 2),
                };
                returnValue.Add(pointStatus);
            }

            return returnValue;
        }
    }
}
