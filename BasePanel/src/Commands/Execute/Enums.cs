/*
 * End-communication options number 0 to 3 in declaration order; the repeater diagnostics option is
 * fixed at 6.
 */
namespace BasePanel.Commands.Execute {
    public enum EndCommunicationOption {
        HangUpWithOKEvent = 0x0,
        RebootPanel,
        HangupWithoutOKEvent,
        FirmwareUpdate
    }

    public enum RetrieveBusModuleDiagnosticsOption {
        Repeater = 0x6
    }
}
