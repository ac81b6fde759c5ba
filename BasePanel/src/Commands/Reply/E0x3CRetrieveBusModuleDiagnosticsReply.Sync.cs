namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Contains the response to the E0x3CRetrieveBusModuleDiagnosticsCommand
    /// </summary>
    public class E0x3CRetrieveBusModuleDiagnosticsReply : BasePanelReply
    {
        /// <summary>
        /// Indicates whether or not tamper has been detected
        /// </summary>
        public bool Tamper { get; set; }

        /// <summary>
        /// Indicates whether or not missing as been detected.
        /// </summary>
        public bool Missing { get; set; }

        /// <summary>
        /// Converts the inbound panel packet into the model specific nomenclature.
        /// </summary>
        protected override void ConvertPayload()
        {
            // Only bit 0x10 (tamper) and bit 0x08 (missing) of the first payload byte are read.
            // Unlike the CRC replies there is no Success or length guard, so an empty Payload
            // throws.
            Tamper = ((Payload[0] & 0x10) == 0x10);
            Missing = ((Payload[0] & 0x08) == 0x08);
        }
    }
}
