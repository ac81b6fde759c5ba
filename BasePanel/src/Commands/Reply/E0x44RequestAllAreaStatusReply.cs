/*
 * Turns a data reply into a list of area statuses, one for each six-byte record in Payload.
 * ConvertPayload checks the reply code and passes an array copy of Payload to ExtractAreaStatus.
 */
using BasePanel.PanelAbstractions;
using System.Collections.Generic;
using System.Linq;

namespace BasePanel.Commands.Reply
{
    public class E0x44RequestAllAreaStatusReply : BasePanelReply
    {
        public List<PanelAreaStatus> PanelAreaStatuses { get; set; }

        protected override void ConvertPayload()
        {
            if (RawPayload != null && ReplyCode == DATAREPLY)
            {
                PanelAreaStatuses = ExtractAreaStatus(Payload.ToArray());
            }
        }

        private List<PanelAreaStatus> ExtractAreaStatus(byte[] payload)
        {
            // Integer division drops trailing bytes that don't fill a whole record, so 14 bytes
            // give two areas.
            int leangth = payload.Length / 6;
            List<PanelAreaStatus> returnValue = new List<PanelAreaStatus>();
            for (int i = 0; i < leangth; i++)
            {
                // Record i starts at byte i*6, with the state byte first and the trouble byte
                // second. The other four bytes are not read.
                int currentStart = i * 6;
                byte currentState = payload[currentStart];
                byte currentTrouble = payload[currentStart + 1];
                // Areas are numbered from 1 by position, and the state byte is cast straight to
                // ArmingState. Trouble is true if either of the two low bits is set, so a trouble
                // byte of 0x02 gives true and 0x04 gives false.
                PanelAreaStatus areaStatus = new PanelAreaStatus
                {
                    AreaId = i + 1,
                    AreaName = "",
                    State = (ArmingState)(currentState), // E0.4E.A6 - Response
                    Trouble = (
                                (currentTrouble & 0x01) != 0 ||     // E0.4E.A8 - Response
                                (currentTrouble & 0x02) != 0        // E0.4E.A9 - Response
                              ), 
                };
                returnValue.Add(areaStatus);
            }

            return returnValue;
        }
    }
}
