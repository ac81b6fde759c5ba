using System.Text;

namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Panel identity: payload [busy flags, panel description in ASCII...]; flag bit 0 busy with
    /// RPS, bit 1 busy with automation, bit 2 busy with iThing.
    /// </summary>
    public class E0x49WhatAreYouReply : BasePanelReply
    {
        public bool BusyWithRPS { get; private set; }

        public bool BusyWithAutomation { get; private set; }

        public bool BusyWithIthing { get; private set; }

        public string PanelDescriptionStr { get; private set; }

        protected override void ConvertPayload()
        {
            if (Success && Payload.Length >= 1)
            {
                BusyWithRPS = GetBitValue(Payload[0], 0);
                BusyWithAutomation = GetBitValue(Payload[0], 1);
                BusyWithIthing = GetBitValue(Payload[0], 2);
                PanelDescriptionStr = Encoding.ASCII.GetString(Payload, 1, Payload.Length - 1).TrimEnd('\0');
            }
        }
    }
}
