namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Option values dictating which set of diagnostic information to retrieve on the RetrieveBusModuleDiagnostics command
    /// </summary>
    public enum RetrieveBusModuleDiagnosticsOption : int
    {
        /// <summary>
        /// Retrieve diagnostics from repeaters with SDI2 addresses in response payload
        /// </summary>
        Repeater = 6
    }
}
