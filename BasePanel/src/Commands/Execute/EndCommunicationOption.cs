namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Option values dictating whether an "OK" event should be issued upon end communication command execution.
    /// </summary>
    public enum EndCommunicationOption
    {
        /// <summary>
        /// Hang up but issue an "OK" event.
        /// </summary>
        HangUpWithOKEvent = 0,
        /// <summary>
        /// Reboot the panel.
        /// </summary>
        RebootPanel = 1,
        /// <summary>
        /// Hang up but do not issue an "OK" event.
        /// </summary>
        HangupWithoutOKEvent = 2,
        /// <summary>
        /// Execute a remote firmware update.
        /// </summary>
        FirmwareUpdate = 3
    }
}
