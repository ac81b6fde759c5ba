/*
 * Decodes two flags from the first payload byte: bit 0x10 sets Tamper and bit 0x08 sets Missing.
 */
namespace BasePanel.Commands.Reply
{
    public class E0x3CRetrieveBusModuleDiagnosticsReply : BasePanelReply
    {
        public bool Tamper { get; set; }

        public bool Missing { get; set; }

        protected override void ConvertPayload()
        {
            Tamper = (Payload[0] & 0x10) == 0x10;
            Missing = (Payload[0] & 0x08) == 0x08;
        }
    }
}
